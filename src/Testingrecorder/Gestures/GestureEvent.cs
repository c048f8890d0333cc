using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testingrecorder.Gestures {
    /// <summary>
    /// API class for a Gesture (multitouch) event.
    /// </summary>
    // Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testingrecorder.gestures']/class[@name='GestureEvent']"
    [global::Android.Runtime.Register ("com/telerik/testingrecorder/gestures/GestureEvent", DoNotGenerateAcw=true)]
    public class GestureEvent : global::Java.Lang.Object {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telerik.testingrecorder.gestures']/class[@name='GestureEvent']/field[@name='displayHeight']"
        [Register ("displayHeight")]
        public int DisplayHeight {
            get {
                var __v = _members.InstanceFields.GetInt32Value ("displayHeight.I", this);
                return __v;
            }
            set {
                try {
                    // Writes the Java field immediately, so there is no managed copy to keep in
                    // sync.
                    _members.InstanceFields.SetValue ("displayHeight.I", this, value);
                } finally {
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telerik.testingrecorder.gestures']/class[@name='GestureEvent']/field[@name='displayWidth']"
        [Register ("displayWidth")]
        public int DisplayWidth {
            get {
                var __v = _members.InstanceFields.GetInt32Value ("displayWidth.I", this);
                return __v;
            }
            set {
                try {
                    _members.InstanceFields.SetValue ("displayWidth.I", this, value);
                } finally {
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telerik.testingrecorder.gestures']/class[@name='GestureEvent']/field[@name='duration']"
        [Register ("duration")]
        public long Duration {
            get {
                // J is the JNI code for a 64-bit long, which is why the property type is long.
                var __v = _members.InstanceFields.GetInt64Value ("duration.J", this);
                return __v;
            }
            set {
                try {
                    _members.InstanceFields.SetValue ("duration.J", this, value);
                } finally {
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telerik.testingrecorder.gestures']/class[@name='GestureEvent']/field[@name='navHash']"
        [Register ("navHash")]
        public string NavHash {
            get {
                var __v = _members.InstanceFields.GetObjectValue ("navHash.Ljava/lang/String;", this);
                // TransferLocalRef converts the Java string to a .NET string and releases the
                // local reference. A null field yields null.
                return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Creates a local Java string that exists only until the finally block deletes it.
                // Once stored, the Java field holds its own reference to the string.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    _members.InstanceFields.SetValue ("navHash.Ljava/lang/String;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telerik.testingrecorder.gestures']/class[@name='GestureEvent']/field[@name='pointerCount']"
        [Register ("pointerCount")]
        public int PointerCount {
            get {
                // Number of pointers as stored on the Java side. Nothing here checks it against
                // the length of Touches.
                var __v = _members.InstanceFields.GetInt32Value ("pointerCount.I", this);
                return __v;
            }
            set {
                try {
                    _members.InstanceFields.SetValue ("pointerCount.I", this, value);
                } finally {
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telerik.testingrecorder.gestures']/class[@name='GestureEvent']/field[@name='query']"
        [Register ("query")]
        public global::Com.Telerik.Testing.Api.Query.Query Query {
            get {
                var __v = _members.InstanceFields.GetObjectValue ("query.Lcom/telerik/testing/api/query/Query;", this);
                // Wraps the field's object in a Query peer and takes ownership of the local
                // reference.
                return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.Query> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // New local reference to the Query's Java object, deleted after the store.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("query.Lcom/telerik/testing/api/query/Query;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telerik.testingrecorder.gestures']/class[@name='GestureEvent']/field[@name='touches']"
        [Register ("touches")]
        public global::System.Collections.IList Touches {
            get {
                var __v = _members.InstanceFields.GetObjectValue ("touches.Ljava/util/ArrayList;", this);
                // Returns a managed IList over the Java ArrayList held in the field.
                return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Converts value into a local reference to a Java list. The field key names
                // java.util.ArrayList because that is the field's declared Java type.
                IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("touches.Ljava/util/ArrayList;", this, new JniObjectReference (native_value));
                } finally {
                    // Released in every case, so repeated sets do not build up local references.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.telerik.testingrecorder.gestures']/class[@name='GestureEvent']/field[@name='view']"
        [Register ("view")]
        public global::Android.Views.View View {
            get {
                var __v = _members.InstanceFields.GetObjectValue ("view.Landroid/view/View;", this);
                // Resolves the Java View in the field to its managed peer, reusing an existing
                // peer when one is registered.
                return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("view.Landroid/view/View;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// JNI handle of the GestureEvent Java class, from the shared table.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        /// <summary>
        /// Gives the base class this type's member table, so the field accesses above resolve
        /// against the right Java class.
        /// </summary>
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
        /// Wraps an existing Java GestureEvent object when one comes back from Java.
        /// </summary>
        protected GestureEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.telerik.testingrecorder.gestures']/class[@name='GestureEvent']/constructor[@name='GestureEvent' and count(parameter)=5 and parameter[1][@type='android.view.View'] and parameter[2][@type='com.telerik.testing.api.query.Query'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
        [Register (".ctor", "(Landroid/view/View;Lcom/telerik/testing/api/query/Query;Ljava/lang/String;II)V", "")]
        public unsafe GestureEvent (global::Android.Views.View p0, global::Com.Telerik.Testing.Api.Query.Query p1, string p2, int p3, int p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Constructor signature: View, Query, String, int, int, returning void.
            const string __id = "(Landroid/view/View;Lcom/telerik/testing/api/query/Query;Ljava/lang/String;II)V";

            // Handle is already set when the Java object exists before this constructor runs. In
            // that case no second Java instance is created.
            if (Handle != IntPtr.Zero)
                return;

            // p2 needs its own local Java string; the other reference arguments already have
            // handles.
            IntPtr native_p2 = JNIEnv.NewString (p2);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                // Arguments follow the order of the JNI signature, and null references become
                // IntPtr.Zero.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
                __args [2] = new JniArgumentValue (native_p2);
                __args [3] = new JniArgumentValue (p3);
                __args [4] = new JniArgumentValue (p4);
                // StartCreateInstance creates the Java object for GetType(), so a managed subclass
                // gets its own Java type. SetHandle then binds this peer to the result and takes
                // its local reference. FinishCreateInstance completes construction with the same
                // id and arguments.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Runs even if construction throws. The temporary string reference is always
                // released, and the view and query peers stay alive until the Java call is done.
                JNIEnv.DeleteLocalRef (native_p2);
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Binds GestureEvent to its Java class; every field key and the constructor id above are
        /// resolved through this table.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testingrecorder/gestures/GestureEvent", typeof (GestureEvent));
    }
}
