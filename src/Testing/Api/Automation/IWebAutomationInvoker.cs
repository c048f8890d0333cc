/*
 * Wraps a Java WebAutomation object so managed code can run evaluateJavascript through JNI and get
 * its string result back, and lets Java call a managed implementation the other way. As in the
 * other wrappers, the constructor validates the handle and holds a global class reference that is
 * used to resolve the method ID lazily, and Dispose frees it. Unlike the void methods elsewhere,
 * strings cross the boundary here in both directions. EvaluateJavascript creates a Java string for
 * its argument and converts the Java string it gets back, and the n_ callback does the reverse.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Telerik.Testing.Api.Automation {
	[global::Android.Runtime.Register ("com/telerik/testing/api/automation/WebAutomation", DoNotGenerateAcw=true)]
	internal class IWebAutomationInvoker : global::Java.Lang.Object, IWebAutomation {
		IntPtr class_ref;

		internal new  static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/testing/api/automation/WebAutomation", typeof (IWebAutomationInvoker));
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

		public static IWebAutomation GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IWebAutomation> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming both classes if the object does not implement the
		/// Java interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testing.api.automation.WebAutomation"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference once and zeroes it, then lets the base release the
		/// object.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IWebAutomationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the short-lived local class reference to a global one held until Dispose,
			// and frees the local one.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_evaluateJavascript_Lcom_telerik_testing_api_automation_WebAutomation_WebViewWrapper_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Cached statically after its first creation. The delegate is a Func because the Java
		/// method returns a String handle.
		/// </summary>
		static Delegate GetEvaluateJavascript_Lcom_telerik_testing_api_automation_WebAutomation_WebViewWrapper_Ljava_lang_String_Handler ()
		{
			if (cb_evaluateJavascript_Lcom_telerik_testing_api_automation_WebAutomation_WebViewWrapper_Ljava_lang_String_ == null)
				cb_evaluateJavascript_Lcom_telerik_testing_api_automation_WebAutomation_WebViewWrapper_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_EvaluateJavascript_Lcom_telerik_testing_api_automation_WebAutomation_WebViewWrapper_Ljava_lang_String_);
			return cb_evaluateJavascript_Lcom_telerik_testing_api_automation_WebAutomation_WebViewWrapper_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument to a managed string without taking over its reference,
		/// calls the implementation, and returns a new Java string built from the result as the
		/// Java return value.
		/// </summary>
		static IntPtr n_EvaluateJavascript_Lcom_telerik_testing_api_automation_WebAutomation_WebViewWrapper_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Telerik.Testing.Api.Automation.IWebAutomation __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IWebAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telerik.Testing.Api.Automation.IWebAutomationWebViewWrapper p0 = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IWebAutomationWebViewWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.EvaluateJavascript (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_evaluateJavascript_Lcom_telerik_testing_api_automation_WebAutomation_WebViewWrapper_Ljava_lang_String_;
		public unsafe string EvaluateJavascript (global::Com.Telerik.Testing.Api.Automation.IWebAutomationWebViewWrapper p0, string p1)
		{
			// Looked up against class_ref on the first call and cached per instance; the signature
			// includes the nested WebViewWrapper type and the String return.
			if (id_evaluateJavascript_Lcom_telerik_testing_api_automation_WebAutomation_WebViewWrapper_Ljava_lang_String_ == IntPtr.Zero)
				id_evaluateJavascript_Lcom_telerik_testing_api_automation_WebAutomation_WebViewWrapper_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "evaluateJavascript", "(Lcom/telerik/testing/api/automation/WebAutomation$WebViewWrapper;Ljava/lang/String;)Ljava/lang/String;");
			// NewString gives a local reference owned by this method, which is why it is deleted
			// after the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			// TransferLocalRef hands the returned local reference to GetString, which releases it
			// after copying the text, so the result needs no separate delete.
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_evaluateJavascript_Lcom_telerik_testing_api_automation_WebAutomation_WebViewWrapper_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The argument string is freed only after CallObjectMethod has returned, because Java
			// reads it during the call.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

	}
}
