/*
 * Wraps any Java object that implements the DateAutomation interface, so C# code can call its
 * setDate through the managed IDateAutomation interface. The constructor first checks the handle's
 * type, then keeps a global reference to the object's own runtime class. SetDate looks up its
 * method ID against that class on first use and caches it. The static n_ callback goes the other
 * way, turning a call that arrives from Java into a call on the managed implementation. Dispose
 * releases the class reference before the base wrapper lets go of the object.
 */
using System;


using Android.Runtime;
using Java.Interop;
using Com.Telerik.Testing.Api.Query;
using Java.Util;

namespace Com.Telerik.Testing.Api.Automation
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='DateAutomation']"
    [Register ("com/telerik/testing/api/automation/DateAutomation", DoNotGenerateAcw=true)]
    internal class IDateAutomationInvoker : global::Java.Lang.Object, global::Com.Telerik.Testing.Api.Automation.IDateAutomation {

        /// <summary>
        /// Describes the interface itself. The java_class_ref derived from it serves only as the
        /// type check in Validate, while calls use the per-object class_ref.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/testing/api/automation/DateAutomation", typeof (IDateAutomationInvoker));

        IntPtr class_ref;

        static IntPtr java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        public static global::Com.Telerik.Testing.Api.Automation.IDateAutomation GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IDateAutomation> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Runs before the base constructor stores the handle. An object that does not
            // implement the interface is rejected with an InvalidCastException naming its actual
            // Java class and the interface, and no wrapper is created.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testing.api.automation.DateAutomation"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Zeroing the field after the delete keeps a second Dispose call from deleting the
            // same global reference again.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IDateAutomationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The class is promoted to a global reference because the local one from
            // GetObjectClass is valid only within the current native frame, and later method-ID
            // lookups need it.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_setDate_Lcom_telerik_testing_api_query_Query_Ljava_util_Date_;
#pragma warning disable 0169
        static Delegate GetSetDate_Lcom_telerik_testing_api_query_Query_Ljava_util_Date_Handler ()
        {
            if (cb_setDate_Lcom_telerik_testing_api_query_Query_Ljava_util_Date_ == null)
                cb_setDate_Lcom_telerik_testing_api_query_Query_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDate_Lcom_telerik_testing_api_query_Query_Ljava_util_Date_);
            return cb_setDate_Lcom_telerik_testing_api_query_Query_Ljava_util_Date_;
        }

        /// <summary>
        /// Entry point for calls from Java. The three references belong to the caller's frame, so
        /// DoNotTransfer leaves their ownership there while the receiver, the Query and the Date
        /// are wrapped before dispatch.
        /// </summary>
        static void n_SetDate_Lcom_telerik_testing_api_query_Query_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Telerik.Testing.Api.Automation.IDateAutomation __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IDateAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Telerik.Testing.Api.Query.Query p0 = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Query.Query> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.Date p1 = global::Java.Lang.Object.GetObject<Java.Util.Date> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SetDate (p0, p1);
        }
#pragma warning restore 0169

        IntPtr id_setDate_Lcom_telerik_testing_api_query_Query_Ljava_util_Date_;
        /// <summary>
        /// The method ID is looked up once per invoker and cached in the field above. A null Query
        /// or Date reaches Java as a null reference.
        /// </summary>
        public unsafe void SetDate (global::Com.Telerik.Testing.Api.Query.Query p0, global::Java.Util.Date p1)
        {
            if (id_setDate_Lcom_telerik_testing_api_query_Query_Ljava_util_Date_ == IntPtr.Zero)
                id_setDate_Lcom_telerik_testing_api_query_Query_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setDate", "(Lcom/telerik/testing/api/query/Query;Ljava/util/Date;)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            JNIEnv.CallVoidMethod (Handle, id_setDate_Lcom_telerik_testing_api_query_Query_Ljava_util_Date_, __args);
        }

    }
}
