/*
 * Wraps a Java record for one pointer's contact: an int pointer id plus float x and y fields. Each
 * property reads or writes its Java field through _members.InstanceFields, with no managed copy.
 * The constructor builds the Java object from two floats and an int.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testingrecorder.Gestures {
    /// <summary>
    /// API class for a single pointer touch event.
    /// </summary>
    // Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testingrecorder.gestures']/class[@name='PointerTouch']"
    [global::Android.Runtime.Register ("com/telerik/testingrecorder/gestures/PointerTouch", DoNotGenerateAcw=true)]
    public class PointerTouch : global::Java.Lang.Object {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telerik.testingrecorder.gestures']/class[@name='PointerTouch']/field[@name='pointerId']"
        [Register ("pointerId")]
        public int PointerId {
            get {
                // Int field, read from Java on each access.
                var __v = _members.InstanceFields.GetInt32Value ("pointerId.I", this);
                return __v;
            }
            set {
                try {
                    _members.InstanceFields.SetValue ("pointerId.I", this, value);
                } finally {
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telerik.testingrecorder.gestures']/class[@name='PointerTouch']/field[@name='x']"
        [Register ("x")]
        public float X {
            get {
                // F is the JNI code for a 32-bit float, read with GetSingleValue.
                var __v = _members.InstanceFields.GetSingleValue ("x.F", this);
                return __v;
            }
            set {
                try {
                    _members.InstanceFields.SetValue ("x.F", this, value);
                } finally {
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telerik.testingrecorder.gestures']/class[@name='PointerTouch']/field[@name='y']"
        [Register ("y")]
        public float Y {
            get {
                var __v = _members.InstanceFields.GetSingleValue ("y.F", this);
                return __v;
            }
            set {
                try {
                    // Writes the float straight to the Java field.
                    _members.InstanceFields.SetValue ("y.F", this, value);
                } finally {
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
        /// Wraps an existing Java PointerTouch object; transfer says whether this peer takes over
        /// the reference.
        /// </summary>
        protected PointerTouch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.telerik.testingrecorder.gestures']/class[@name='PointerTouch']/constructor[@name='PointerTouch' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='int']]"
        [Register (".ctor", "(FFI)V", "")]
        public unsafe PointerTouch (float p0, float p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Signature (FFI)V: two floats then an int, returning void.
            const string __id = "(FFI)V";

            // No new Java object is created when one already backs this peer.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // All three arguments are primitives, so no references need releasing or keeping
                // alive afterwards. For PointerTouch(10.5f, 20f, 1) the slots hold 10.5f, 20f and
                // 1, in that order.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (p2);
                // Creates the Java object, binds this peer to it, then completes construction with
                // the same arguments.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
            }
        }

        /// <summary>
        /// Binds PointerTouch to its Java class; the field keys above resolve through it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testingrecorder/gestures/PointerTouch", typeof (PointerTouch));
    }
}
