/*
 * Wraps a Java hard-key event record that holds a single android.view.KeyEvent in its event field.
 * The Event property reads and writes that field through _members. The public constructor builds
 * the Java object from a KeyEvent.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testingrecorder.Gestures {
    /// <summary>
    /// API class for a hard key press event.
    /// </summary>
    // Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testingrecorder.gestures']/class[@name='KeyPressEvent']"
    [global::Android.Runtime.Register ("com/telerik/testingrecorder/gestures/KeyPressEvent", DoNotGenerateAcw=true)]
    public class KeyPressEvent : global::Java.Lang.Object {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telerik.testingrecorder.gestures']/class[@name='KeyPressEvent']/field[@name='event']"
        [Register ("event")]
        public global::Android.Views.KeyEvent Event {
            get {
                // Reads the KeyEvent field from Java and resolves it to a managed peer, taking the
                // local reference.
                var __v = _members.InstanceFields.GetObjectValue ("event.Landroid/view/KeyEvent;", this);
                return global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Temporary local reference to the KeyEvent, stored in the field and then deleted.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("event.Landroid/view/KeyEvent;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java KeyPressEvent object; transfer decides who owns the handle.
        /// </summary>
        protected KeyPressEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.telerik.testingrecorder.gestures']/class[@name='KeyPressEvent']/constructor[@name='KeyPressEvent' and count(parameter)=1 and parameter[1][@type='android.view.KeyEvent']]"
        [Register (".ctor", "(Landroid/view/KeyEvent;)V", "")]
        public unsafe KeyPressEvent (global::Android.Views.KeyEvent p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroid/view/KeyEvent;)V";

            // Returns early if a Java object already backs this peer.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null KeyEvent is passed to Java as a null reference.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Creates the Java object, binds this peer to its handle, then completes
                // construction.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Keeps the KeyEvent peer alive until the constructor call has returned.
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Binds KeyPressEvent to its Java class so the field and constructor lookups resolve.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testingrecorder/gestures/KeyPressEvent", typeof (KeyPressEvent));
    }
}
