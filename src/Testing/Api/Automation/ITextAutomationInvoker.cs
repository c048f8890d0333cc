/*
 * Wraps a Java TextAutomation object so managed code can call hardwareTypeText, setText,
 * softwareTypeText and softwarePressKey through JNI, and provides n_ callbacks through which Java
 * reaches a managed implementation. Construction validates the handle, then holds a global
 * reference to the object's runtime class in class_ref. Each method resolves its JNI method ID
 * against class_ref on its first call and caches it in a per-instance field, and Dispose deletes
 * the reference. Text arguments travel as ICharSequence handles; ITextAutomationExtensions
 * supplies string-taking overloads that wrap a managed string before calling in here.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Telerik.Testing.Api.Automation {
	[global::Android.Runtime.Register ("com/telerik/testing/api/automation/TextAutomation", DoNotGenerateAcw=true)]
	internal class ITextAutomationInvoker : global::Java.Lang.Object, ITextAutomation {
		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is created in the constructor
		/// and deleted in Dispose, so it holds a usable value only between the two.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// JNI peer data for the Java interface, from which java_class_ref and ThresholdType are
		/// read. The new modifier hides an inherited member of the same name.
		/// </summary>
		internal new  static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/testing/api/automation/TextAutomation", typeof (ITextAutomationInvoker));
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These two overrides give the Java.Lang.Object base the Java class and the managed type
		/// that this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed wrapper for a JNI handle. The transfer argument says whether the
		/// caller's reference is taken over or left with the caller.
		/// </summary>
		public static ITextAutomation GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.ITextAutomation> (handle, transfer);
		}

		/// <summary>
		/// Checks that the object implements the Java interface and throws InvalidCastException
		/// naming both classes if it does not. It returns the handle so it can run inline in the
		/// constructor chain.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testing.api.automation.TextAutomation"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference once and zeroes it, so a repeated Dispose skips the
		/// delete before the base releases the object.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as the base-constructor argument, so a handle of the wrong type throws
		/// before the base takes it over.
		/// </summary>
		public ITextAutomationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is valid only in the current JNI frame, so it is promoted
			// to a global reference and the local one is released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_hardwareTypeText_Lcom_telerik_testing_api_query_Query_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first request only and stores it in a static field shared by
		/// all instances, which also keeps it reachable while Java holds it.
		/// </summary>
		static Delegate GetHardwareTypeText_Lcom_telerik_testing_api_query_Query_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_hardwareTypeText_Lcom_telerik_testing_api_query_Query_Ljava_lang_CharSequence_ == null)
				cb_hardwareTypeText_Lcom_telerik_testing_api_query_Query_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_HardwareTypeText_Lcom_telerik_testing_api_query_Query_Ljava_lang_CharSequence_);
			return cb_hardwareTypeText_Lcom_telerik_testing_api_query_Query_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Entry point when Java calls hardwareTypeText. The receiver, the Query and the
		/// ICharSequence are all looked up with DoNotTransfer, leaving their references with the
		/// caller.
		/// </summary>
		static void n_HardwareTypeText_Lcom_telerik_testing_api_query_Query_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Telerik.Testing.Api.Automation.ITextAutomation __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.ITextAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telerik.Testing.Api.Query.Query p0 = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Query.Query> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p1 = global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.HardwareTypeText (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_hardwareTypeText_Lcom_telerik_testing_api_query_Query_Ljava_lang_CharSequence_;
		public unsafe void HardwareTypeText (global::Com.Telerik.Testing.Api.Query.Query p0, global::Java.Lang.ICharSequence p1)
		{
			// The method ID is looked up against class_ref on the first call and cached in this
			// instance; zero means not yet resolved.
			if (id_hardwareTypeText_Lcom_telerik_testing_api_query_Query_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_hardwareTypeText_Lcom_telerik_testing_api_query_Query_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "hardwareTypeText", "(Lcom/telerik/testing/api/query/Query;Ljava/lang/CharSequence;)V");
			JValue* __args = stackalloc JValue [2];
			// Slots follow the Java signature order. A null Query or ICharSequence becomes a zero
			// handle, which Java receives as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The call is made on Handle, the wrapped object, so Java's virtual dispatch reaches
			// the implementing class's method.
			JNIEnv.CallVoidMethod  (Handle, id_hardwareTypeText_Lcom_telerik_testing_api_query_Query_Ljava_lang_CharSequence_, __args);
		}

		static Delegate cb_setText_Lcom_telerik_testing_api_query_Query_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		static Delegate GetSetText_Lcom_telerik_testing_api_query_Query_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_setText_Lcom_telerik_testing_api_query_Query_Ljava_lang_CharSequence_ == null)
				cb_setText_Lcom_telerik_testing_api_query_Query_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetText_Lcom_telerik_testing_api_query_Query_Ljava_lang_CharSequence_);
			return cb_setText_Lcom_telerik_testing_api_query_Query_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Entry point when Java calls setText; the arguments are unwrapped the same way as in the
		/// hardwareTypeText callback.
		/// </summary>
		static void n_SetText_Lcom_telerik_testing_api_query_Query_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Telerik.Testing.Api.Automation.ITextAutomation __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.ITextAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telerik.Testing.Api.Query.Query p0 = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Query.Query> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p1 = global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetText (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setText_Lcom_telerik_testing_api_query_Query_Ljava_lang_CharSequence_;
		public unsafe void SetText (global::Com.Telerik.Testing.Api.Query.Query p0, global::Java.Lang.ICharSequence p1)
		{
			// Has its own cached ID, because the method name differs even though the signature
			// matches hardwareTypeText.
			if (id_setText_Lcom_telerik_testing_api_query_Query_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_setText_Lcom_telerik_testing_api_query_Query_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setText", "(Lcom/telerik/testing/api/query/Query;Ljava/lang/CharSequence;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_setText_Lcom_telerik_testing_api_query_Query_Ljava_lang_CharSequence_, __args);
		}

		static Delegate cb_softwarePressKey_Lcom_telerik_testing_api_query_Query_I;
#pragma warning disable 0169
		static Delegate GetSoftwarePressKey_Lcom_telerik_testing_api_query_Query_IHandler ()
		{
			if (cb_softwarePressKey_Lcom_telerik_testing_api_query_Query_I == null)
				cb_softwarePressKey_Lcom_telerik_testing_api_query_Query_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SoftwarePressKey_Lcom_telerik_testing_api_query_Query_I);
			return cb_softwarePressKey_Lcom_telerik_testing_api_query_Query_I;
		}

		/// <summary>
		/// Only the receiver and the Query need unwrapping; the int key value arrives as a plain
		/// JNI int.
		/// </summary>
		static void n_SoftwarePressKey_Lcom_telerik_testing_api_query_Query_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Telerik.Testing.Api.Automation.ITextAutomation __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.ITextAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telerik.Testing.Api.Query.Query p0 = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Query.Query> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SoftwarePressKey (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_softwarePressKey_Lcom_telerik_testing_api_query_Query_I;
		public unsafe void SoftwarePressKey (global::Com.Telerik.Testing.Api.Query.Query p0, int p1)
		{
			if (id_softwarePressKey_Lcom_telerik_testing_api_query_Query_I == IntPtr.Zero)
				id_softwarePressKey_Lcom_telerik_testing_api_query_Query_I = JNIEnv.GetMethodID (class_ref, "softwarePressKey", "(Lcom/telerik/testing/api/query/Query;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The int is copied into its slot unchanged; how it is read is left to the Java
			// implementation.
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_softwarePressKey_Lcom_telerik_testing_api_query_Query_I, __args);
		}

		static Delegate cb_softwareTypeText_Lcom_telerik_testing_api_query_Query_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		static Delegate GetSoftwareTypeText_Lcom_telerik_testing_api_query_Query_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_softwareTypeText_Lcom_telerik_testing_api_query_Query_Ljava_lang_CharSequence_ == null)
				cb_softwareTypeText_Lcom_telerik_testing_api_query_Query_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SoftwareTypeText_Lcom_telerik_testing_api_query_Query_Ljava_lang_CharSequence_);
			return cb_softwareTypeText_Lcom_telerik_testing_api_query_Query_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Entry point when Java calls softwareTypeText, with the same unwrapping as the other text
		/// callbacks.
		/// </summary>
		static void n_SoftwareTypeText_Lcom_telerik_testing_api_query_Query_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Telerik.Testing.Api.Automation.ITextAutomation __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.ITextAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telerik.Testing.Api.Query.Query p0 = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Query.Query> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p1 = global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SoftwareTypeText (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_softwareTypeText_Lcom_telerik_testing_api_query_Query_Ljava_lang_CharSequence_;
		public unsafe void SoftwareTypeText (global::Com.Telerik.Testing.Api.Query.Query p0, global::Java.Lang.ICharSequence p1)
		{
			if (id_softwareTypeText_Lcom_telerik_testing_api_query_Query_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_softwareTypeText_Lcom_telerik_testing_api_query_Query_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "softwareTypeText", "(Lcom/telerik/testing/api/query/Query;Ljava/lang/CharSequence;)V");
			// Two slots, the query handle and then the text handle, each zero when null.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_softwareTypeText_Lcom_telerik_testing_api_query_Query_Ljava_lang_CharSequence_, __args);
		}

	}
}
