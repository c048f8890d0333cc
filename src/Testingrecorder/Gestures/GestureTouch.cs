/*
 * Wraps a Java touch-step object with three Java fields: an int action, a long delay and an
 * ArrayList of pointer touches. Properties read and write those fields directly through
 * _members.InstanceFields, with no managed-side copy. The public constructor converts a managed
 * list of PointerTouch peers into a Java list. It then creates the Java object from a long, that
 * list and an int.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testingrecorder.Gestures {
    /// <summary>
    /// API class for a gesture touch event. This is the consolidated event for all pointers.
    /// </summary>
    // Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testingrecorder.gestures']/class[@name='GestureTouch']"
    [global::Android.Runtime.Register ("com/telerik/testingrecorder/gestures/GestureTouch", DoNotGenerateAcw=true)]
    public class GestureTouch : global::Java.Lang.Object {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telerik.testingrecorder.gestures']/class[@name='GestureTouch']/field[@name='action']"
        [Register ("action")]
        public int Action {
            get {
                // Int field, read fresh from Java on each access.
                var __v = _members.InstanceFields.GetInt32Value ("action.I", this);
                return __v;
            }
            set {
                try {
                    _members.InstanceFields.SetValue ("action.I", this, value);
                } finally {
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telerik.testingrecorder.gestures']/class[@name='GestureTouch']/field[@name='delay']"
        [Register ("delay")]
        public long Delay {
            get {
                // J marks a 64-bit long field.
                var __v = _members.InstanceFields.GetInt64Value ("delay.J", this);
                return __v;
            }
            set {
                try {
                    _members.InstanceFields.SetValue ("delay.J", this, value);
                } finally {
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telerik.testingrecorder.gestures']/class[@name='GestureTouch']/field[@name='pointerTouches']"
        [Register ("pointerTouches")]
        public global::System.Collections.IList PointerTouches {
            get {
                var __v = _members.InstanceFields.GetObjectValue ("pointerTouches.Ljava/util/ArrayList;", this);
                // Wraps the Java ArrayList held in the field as a managed IList, taking the local
                // reference.
                return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Builds a local reference to a Java list from value for the store; the finally
                // block deletes it.
                IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("pointerTouches.Ljava/util/ArrayList;", this, new JniObjectReference (native_value));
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
        /// Wraps an existing Java GestureTouch object; the handle's ownership follows transfer.
        /// </summary>
        protected GestureTouch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.telerik.testingrecorder.gestures']/class[@name='GestureTouch']/constructor[@name='GestureTouch' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='java.util.ArrayList&lt;com.telerik.testingrecorder.gestures.PointerTouch&gt;'] and parameter[3][@type='int']]"
        [Register (".ctor", "(JLjava/util/ArrayList;I)V", "")]
        public unsafe GestureTouch (long p0, global::System.Collections.Generic.IList<global::Com.Telerik.Testingrecorder.Gestures.PointerTouch> p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // J, java.util.ArrayList, I: the long, the list and the int, in that order.
            const string __id = "(JLjava/util/ArrayList;I)V";

            // Skips Java construction when a Java object already backs this peer.
            if (Handle != IntPtr.Zero)
                return;

            // Typed conversion of the PointerTouch list into a Java list. Its local reference is
            // released in the finally block.
            IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Telerik.Testingrecorder.Gestures.PointerTouch>.ToLocalJniHandle (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (native_p1);
                __args [2] = new JniArgumentValue (p2);
                // Creates the Java object, binds this peer to it, then completes construction with
                // the same arguments.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
                // Keeps the managed list reachable until the Java constructor has returned.
                global::System.GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Binds GestureTouch to its Java class for all field and constructor lookups.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testingrecorder/gestures/GestureTouch", typeof (GestureTouch));
    }
}
