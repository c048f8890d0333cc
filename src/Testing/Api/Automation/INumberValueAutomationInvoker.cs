/*
 * Wraps a Java NumberValueAutomation object so managed code can call setValue with a query and a
 * double. It also offers the callback that routes a Java call to a managed implementation. The
 * handle is checked against the interface class before wrapping. A global reference to the
 * object's class then backs the per-instance method-ID cache until Dispose frees it.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Telerik.Testing.Api.Automation {
	[global::Android.Runtime.Register ("com/telerik/testing/api/automation/NumberValueAutomation", DoNotGenerateAcw=true)]
	internal class INumberValueAutomationInvoker : global::Java.Lang.Object, INumberValueAutomation {
		IntPtr class_ref;

		/// <summary>
		/// Peer metadata for the Java interface. java_class_ref and JniPeerMembers both read from
		/// it.
		/// </summary>
		internal new  static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/testing/api/automation/NumberValueAutomation", typeof (INumberValueAutomationInvoker));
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

		public static INumberValueAutomation GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.INumberValueAutomation> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose object does not implement the interface, throwing
			// InvalidCastException with both class names in the message.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testing.api.automation.NumberValueAutomation"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// After the release class_ref is zero, so the guard prevents a double DeleteGlobalRef
			// if Dispose runs again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INumberValueAutomationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is valid only in this JNI frame. The global copy survives
			// for later GetMethodID calls, and the local one is freed immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_setValue_Lcom_telerik_testing_api_query_Query_D;
#pragma warning disable 0169
		static Delegate GetSetValue_Lcom_telerik_testing_api_query_Query_DHandler ()
		{
			// The Action's last parameter is a raw double, because JNI passes primitive arguments
			// by value rather than as handles.
			if (cb_setValue_Lcom_telerik_testing_api_query_Query_D == null)
				cb_setValue_Lcom_telerik_testing_api_query_Query_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, double>) n_SetValue_Lcom_telerik_testing_api_query_Query_D);
			return cb_setValue_Lcom_telerik_testing_api_query_Query_D;
		}

		/// <summary>
		/// Only the query handle needs wrapping, and it is wrapped without taking ownership because
		/// Java still holds it. The double arrives as a plain value.
		/// </summary>
		static void n_SetValue_Lcom_telerik_testing_api_query_Query_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1)
		{
			global::Com.Telerik.Testing.Api.Automation.INumberValueAutomation __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.INumberValueAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telerik.Testing.Api.Query.Query p0 = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Query.Query> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetValue (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setValue_Lcom_telerik_testing_api_query_Query_D;
		public unsafe void SetValue (global::Com.Telerik.Testing.Api.Query.Query p0, double p1)
		{
			// The signature (Lcom/.../Query;D)V reads as a Query and a double, returning void. The
			// ID stays zero until the first call on this instance.
			if (id_setValue_Lcom_telerik_testing_api_query_Query_D == IntPtr.Zero)
				id_setValue_Lcom_telerik_testing_api_query_Query_D = JNIEnv.GetMethodID (class_ref, "setValue", "(Lcom/telerik/testing/api/query/Query;D)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The double goes straight into the JValue. For example, 2.5 reaches Java as 2.5 with
			// no boxing or extra reference to free.
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_setValue_Lcom_telerik_testing_api_query_Query_D, __args);
		}

	}
}
