/*
 * Wraps a Java object that implements the WebAutomation$WebViewWrapper interface so managed code
 * can call its evaluateJavascript method, and also lets Java call into a managed implementation of
 * the same interface. The constructor checks the handle's Java type and then holds a global
 * reference to the object's runtime class. That class reference serves as the threshold class and
 * as the scope for the method ID, which is looked up on the first call; Dispose releases it before
 * disposing the base object. Calls from Java arrive through the cached delegate and
 * n_EvaluateJavascript, which converts the argument string, calls the managed interface and
 * returns a new Java string.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Telerik.Testing.Api.Automation {
	[global::Android.Runtime.Register ("com/telerik/testing/api/automation/WebAutomation$WebViewWrapper", DoNotGenerateAcw=true)]
	internal class IWebAutomationWebViewWrapperInvoker : global::Java.Lang.Object, IWebAutomationWebViewWrapper {
		/// <summary>
		/// Global reference to the wrapped object's own runtime class, not the interface class; it
		/// is zero before the constructor body runs and again after Dispose.
		/// </summary>
		IntPtr class_ref;

		internal new  static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/testing/api/automation/WebAutomation$WebViewWrapper", typeof (IWebAutomationWebViewWrapperInvoker));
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

		public static IWebAutomationWebViewWrapper GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IWebAutomationWebViewWrapper> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the base constructor call, so a handle of the wrong Java type
			// fails with InvalidCastException before anything is wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testing.api.automation.WebAutomation.WebViewWrapper"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IWebAutomationWebViewWrapperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that dies with the current JNI frame, so it
			// is promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_evaluateJavascript_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetEvaluateJavascript_Ljava_lang_String_Handler ()
		{
			if (cb_evaluateJavascript_Ljava_lang_String_ == null)
				cb_evaluateJavascript_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_EvaluateJavascript_Ljava_lang_String_);
			return cb_evaluateJavascript_Ljava_lang_String_;
		}

		/// <summary>
		/// Both incoming references belong to the Java caller's frame, so they are read with
		/// DoNotTransfer and never freed here.
		/// </summary>
		static IntPtr n_EvaluateJavascript_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Testing.Api.Automation.IWebAutomationWebViewWrapper __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IWebAutomationWebViewWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.EvaluateJavascript (p0));
		}
#pragma warning restore 0169

		IntPtr id_evaluateJavascript_Ljava_lang_String_;
		public unsafe string EvaluateJavascript (string p0)
		{
			// The method ID is resolved against class_ref on the first call and cached per
			// instance, so later calls skip the lookup.
			if (id_evaluateJavascript_Ljava_lang_String_ == IntPtr.Zero)
				id_evaluateJavascript_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "evaluateJavascript", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// TransferLocalRef lets GetString free the returned local reference after copying it.
			// The argument's local reference is freed separately on the next line.
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_evaluateJavascript_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

	}
}
