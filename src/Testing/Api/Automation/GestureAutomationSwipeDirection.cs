/*
 * Exposes the four constants of a Java swipe-direction enum to C#, plus the enum's valueOf and
 * values lookups. Every member goes through the shared _members table, which resolves the Java
 * class and caches field and method IDs by their "name.signature" keys. Each property reads the
 * Java static field on every access and passes the returned local reference to the runtime, which
 * wraps it in a managed peer. The class is sealed and its only constructor takes an existing Java
 * handle, so C# code cannot create new constants.
 */
using System;


using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testing.Api.Automation
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testing.api.automation']/class[@name='GestureAutomation.SwipeDirection']"
    [global::Android.Runtime.Register ("com/telerik/testing/api/automation/GestureAutomation$SwipeDirection", DoNotGenerateAcw=true)]
    public sealed class GestureAutomationSwipeDirection : global::Java.Lang.Enum {

        /// <summary>
        /// The Java field is named Down, not DOWN, and the key pairs that name with the field's
        /// enum type signature. TransferLocalRef lets the wrapper take over and release the local
        /// reference that the field read returns.
        /// </summary>
        [Register ("Down")]
        public static global::Com.Telerik.Testing.Api.Automation.GestureAutomationSwipeDirection Down {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Automation.GestureAutomationSwipeDirection> (_members.StaticFields.GetObjectValue ("Down.Lcom/telerik/testing/api/automation/GestureAutomation$SwipeDirection;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("Left")]
        public static global::Com.Telerik.Testing.Api.Automation.GestureAutomationSwipeDirection Left {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Automation.GestureAutomationSwipeDirection> (_members.StaticFields.GetObjectValue ("Left.Lcom/telerik/testing/api/automation/GestureAutomation$SwipeDirection;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("Right")]
        public static global::Com.Telerik.Testing.Api.Automation.GestureAutomationSwipeDirection Right {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Automation.GestureAutomationSwipeDirection> (_members.StaticFields.GetObjectValue ("Right.Lcom/telerik/testing/api/automation/GestureAutomation$SwipeDirection;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("Up")]
        public static global::Com.Telerik.Testing.Api.Automation.GestureAutomationSwipeDirection Up {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Automation.GestureAutomationSwipeDirection> (_members.StaticFields.GetObjectValue ("Up.Lcom/telerik/testing/api/automation/GestureAutomation$SwipeDirection;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
        /// binding stands for, so it can tell a plain peer from a managed subclass when it
        /// dispatches calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        internal GestureAutomationSwipeDirection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Calls the Java enum's valueOf, so the name must match a constant exactly. For example,
        /// "Left" yields the same Java object as the Left property, while "left" matches nothing
        /// and Java throws, which reaches C# as an exception. The string is copied into a new Java
        /// string whose local reference is freed in finally, even when the call throws.
        /// </summary>
        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/telerik/testing/api/automation/GestureAutomation$SwipeDirection;", "")]
        public static unsafe global::Com.Telerik.Testing.Api.Automation.GestureAutomationSwipeDirection ValueOf (string p0)
        {
            var p0_ref = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0_ref);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/telerik/testing/api/automation/GestureAutomation$SwipeDirection;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Automation.GestureAutomationSwipeDirection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (p0_ref);
            }
        }
        /// <summary>
        /// Builds a new managed array from the Java array that values() returns, with one element
        /// per constant in Java's declaration order; GetArray takes ownership of the array's local
        /// reference.
        /// </summary>
        [global::Android.Runtime.Register ("values", "()[Lcom/telerik/testing/api/automation/GestureAutomation$SwipeDirection;", "")]
        public static unsafe global::Com.Telerik.Testing.Api.Automation.GestureAutomationSwipeDirection[] Values ()
        {
            try {
                var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/telerik/testing/api/automation/GestureAutomation$SwipeDirection;", null);
                return (global::Com.Telerik.Testing.Api.Automation.GestureAutomationSwipeDirection[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Telerik.Testing.Api.Automation.GestureAutomationSwipeDirection));
            } finally {
            }
        }

        /// <summary>
        /// Binds the Java class by its JNI name. Every property and method above resolves its IDs
        /// through this table, so the name must match the Java class exactly.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testing/api/automation/GestureAutomation$SwipeDirection", typeof (GestureAutomationSwipeDirection));
    }
}
