/*
 * Wraps a Java ToggleAutomation object so managed code can call setChecked through JNI, and lets
 * Java reach a managed implementation through the n_ callback. The constructor checks the handle
 * against the Java interface and keeps a global reference to its runtime class in class_ref.
 * SetChecked resolves and caches its method ID against that class on first use, and Dispose frees
 * the reference.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Telerik.Testing.Api.Automation {
	[global::Android.Runtime.Register ("com/telerik/testing/api/automation/ToggleAutomation", DoNotGenerateAcw=true)]
	internal class IToggleAutomationInvoker : global::Java.Lang.Object, IToggleAutomation {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, valid from the constructor until
		/// Dispose zeroes it.
		/// </summary>
		IntPtr class_ref;

		internal new  static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/testing/api/automation/ToggleAutomation", typeof (IToggleAutomationInvoker));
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

		public static IToggleAutomation GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IToggleAutomation> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the actual and expected classes when the handle's
		/// object does not implement the Java interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testing.api.automation.ToggleAutomation"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once, then lets the base release the object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor, so a mistyped handle is rejected before it is
		/// taken over.
		/// </summary>
		public IToggleAutomationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference from GetObjectClass dies with the current JNI frame, so a global
			// copy is kept and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_setChecked_Lcom_telerik_testing_api_query_Query_Z;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built on the first request only and cached statically, so every instance
		/// shares one delegate that stays reachable for Java.
		/// </summary>
		static Delegate GetSetChecked_Lcom_telerik_testing_api_query_Query_ZHandler ()
		{
			if (cb_setChecked_Lcom_telerik_testing_api_query_Query_Z == null)
				cb_setChecked_Lcom_telerik_testing_api_query_Query_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SetChecked_Lcom_telerik_testing_api_query_Query_Z);
			return cb_setChecked_Lcom_telerik_testing_api_query_Query_Z;
		}

		/// <summary>
		/// The bool arrives already converted from the JNI boolean, so only the receiver and the
		/// Query are unwrapped, both without taking over their references.
		/// </summary>
		static void n_SetChecked_Lcom_telerik_testing_api_query_Query_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Telerik.Testing.Api.Automation.IToggleAutomation __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IToggleAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telerik.Testing.Api.Query.Query p0 = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Query.Query> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetChecked (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setChecked_Lcom_telerik_testing_api_query_Query_Z;
		public unsafe void SetChecked (global::Com.Telerik.Testing.Api.Query.Query p0, bool p1)
		{
			// Looked up against class_ref on the first call and cached per instance, with zero
			// meaning not yet resolved.
			if (id_setChecked_Lcom_telerik_testing_api_query_Query_Z == IntPtr.Zero)
				id_setChecked_Lcom_telerik_testing_api_query_Query_Z = JNIEnv.GetMethodID (class_ref, "setChecked", "(Lcom/telerik/testing/api/query/Query;Z)V");
			JValue* __args = stackalloc JValue [2];
			// A null query is passed as a zero handle, which Java sees as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The flag goes in as a JNI boolean, matching the Z in the method signature.
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_setChecked_Lcom_telerik_testing_api_query_Query_Z, __args);
		}

	}
}
