/*
 * Lets managed code call a Java ITranslatorCallback and lets Java reach a managed one, through its
 * single method recordDescriptor, which takes a JSON object and a string. The constructor rejects
 * handles that do not implement the interface and keeps a global reference to the object's class.
 * The outgoing call looks up its method ID on that class and caches it. The incoming path resolves
 * both arguments before forwarding.
 */
using System;
using Android.Runtime;

namespace Com.Telerik.Testingrecorder.Translators {

	[global::Android.Runtime.Register ("com/telerik/testingrecorder/translators/ITranslatorCallback", DoNotGenerateAcw=true)]
	internal class ITranslatorCallbackInvoker : global::Java.Lang.Object, global::Com.Telerik.Testingrecorder.Translators.ITranslatorCallback {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/telerik/testingrecorder/translators/ITranslatorCallback", typeof (ITranslatorCallbackInvoker));

		/// <summary>
		/// The interface class itself; it is used only by Validate, while method lookups use
		/// class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the concrete class of the wrapped callback, owned by this instance
		/// until Dispose.
		/// </summary>
		IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new global::Com.Telerik.Testingrecorder.Translators.ITranslatorCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingrecorder.Translators.ITranslatorCallback> (handle, transfer);
		}

		/// <summary>
		/// Throws before the base constructor takes the handle, so a wrong object never becomes a
		/// wrapper. The message names the object's real Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testingrecorder.translators.ITranslatorCallback"));
			return handle;
		}

		/// <summary>
		/// The reference is cleared after deletion, so calling Dispose again does not delete it a
		/// second time.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

			
		/// <summary>
		/// The class reference is promoted to global because local references expire with the
		/// current JNI frame; the local copy is freed right after.
		/// </summary>
		public ITranslatorCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The delegate is static and shared by all instances; the method ID is per instance
		/// because it is resolved against each class_ref.
		/// </summary>
		static Delegate cb_recordDescriptor_Lorg_json_JSONObject_Ljava_lang_String_;
		IntPtr id_recordDescriptor_Lorg_json_JSONObject_Ljava_lang_String_;

		/// <summary>
		/// Builds the four-pointer delegate (env, receiver, two arguments) once and keeps it in the
		/// static field.
		/// </summary>
		static Delegate GetRecordDescriptor_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			if (cb_recordDescriptor_Lorg_json_JSONObject_Ljava_lang_String_ == null)
				cb_recordDescriptor_Lorg_json_JSONObject_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RecordDescriptor_Lorg_json_JSONObject_Ljava_lang_String_);
			return cb_recordDescriptor_Lorg_json_JSONObject_Ljava_lang_String_;
		}

		/// <summary>
		/// The JSONObject is resolved to its managed peer and the Java string is copied into a
		/// managed string, both without taking ownership of the references.
		/// </summary>
		static void n_RecordDescriptor_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Telerik.Testingrecorder.Translators.ITranslatorCallback __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingrecorder.Translators.ITranslatorCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Json.JSONObject? p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The ! does not change the value, so a null Java string reaches RecordDescriptor as
			// null.
			__this.RecordDescriptor (p0, p1!);
		}

		/// <summary>
		/// Takes two arguments, so the argument array has two slots: the JSON object's handle, or
		/// zero for null, and a newly created Java string.
		/// </summary>
		public unsafe void RecordDescriptor (global::Org.Json.JSONObject? p0, string? p1)
		{
			if (id_recordDescriptor_Lorg_json_JSONObject_Ljava_lang_String_ == IntPtr.Zero)
				id_recordDescriptor_Lorg_json_JSONObject_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "recordDescriptor", "(Lorg/json/JSONObject;Ljava/lang/String;)V");
			// NewString creates a local Java string reference that this method owns and must
			// delete.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_recordDescriptor_Lorg_json_JSONObject_Ljava_lang_String_, __args);
			// Deleted only after the call has returned, because the Java method reads the string
			// during the call. Freeing it keeps repeated calls from using up local reference
			// slots.
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}
