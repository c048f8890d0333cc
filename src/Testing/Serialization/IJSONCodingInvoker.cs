/*
 * Bridges a Java JSONCoding object and managed code over JNI in both directions. It covers two
 * operations, and each hands a JSONCoder to the object and returns nothing. The constructor checks
 * that the handle is an instance of the Java type and pins the object's class with a global
 * reference. Method IDs are looked up on that class the first time each call runs and are kept per
 * instance. Dispose frees the class reference once and then lets the base release the object.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Telerik.Testing.Serialization {
	[global::Android.Runtime.Register ("com/telerik/testing/serialization/JSONCoding", DoNotGenerateAcw=true)]
	internal class IJSONCodingInvoker : global::Java.Lang.Object, IJSONCoding {
		IntPtr class_ref;

		internal new  static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/testing/serialization/JSONCoding", typeof (IJSONCodingInvoker));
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

		public static IJSONCoding GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Serialization.IJSONCoding> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Called from the constructor's base call, so a mismatched handle throws
			// InvalidCastException before any wrapper state is set up.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testing.serialization.JSONCoding"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The field is zeroed after the delete so a later Dispose does not free the same
			// global reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IJSONCodingInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is held as a global reference because local references are released when
			// the current JNI frame ends. The temporary local one is deleted right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_encodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_;
#pragma warning disable 0169
		static Delegate GetEncodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_Handler ()
		{
			// Built once on first request and then reused from the static field.
			if (cb_encodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ == null)
				cb_encodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EncodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_);
			return cb_encodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_;
		}

		static void n_EncodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Invoked from Java; the this pointer and the coder are wrapped with DoNotTransfer, so
			// the Java caller keeps ownership of both references.
			global::Com.Telerik.Testing.Serialization.IJSONCoding __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Serialization.IJSONCoding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telerik.Testing.Serialization.JSONCoder p0 = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Serialization.JSONCoder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EncodeWithJsonCoder (p0);
		}
#pragma warning restore 0169

		IntPtr id_encodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_;
		public unsafe void EncodeWithJsonCoder (global::Com.Telerik.Testing.Serialization.JSONCoder p0)
		{
			// Resolved on the first call against the object's class. The signature takes one
			// JSONCoder and returns void.
			if (id_encodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ == IntPtr.Zero)
				id_encodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ = JNIEnv.GetMethodID (class_ref, "encodeWithJsonCoder", "(Lcom/telerik/testing/serialization/JSONCoder;)V");
			// One stack-allocated argument slot, released when the method returns.
			JValue* __args = stackalloc JValue [1];
			// A null coder is sent as a null Java reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_encodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_, __args);
		}

		static Delegate cb_initWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_;
#pragma warning disable 0169
		static Delegate GetInitWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_Handler ()
		{
			if (cb_initWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ == null)
				cb_initWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InitWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_);
			return cb_initWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_;
		}

		static void n_InitWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Testing.Serialization.IJSONCoding __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Serialization.IJSONCoding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telerik.Testing.Serialization.JSONCoder p0 = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Serialization.JSONCoder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InitWithJsonCoder (p0);
		}
#pragma warning restore 0169

		IntPtr id_initWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_;
		public unsafe void InitWithJsonCoder (global::Com.Telerik.Testing.Serialization.JSONCoder p0)
		{
			// Looked up the same way as the encode call, by name and signature, but cached in its
			// own field, so each method ID is resolved at most once per instance.
			if (id_initWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ == IntPtr.Zero)
				id_initWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ = JNIEnv.GetMethodID (class_ref, "initWithJsonCoder", "(Lcom/telerik/testing/serialization/JSONCoder;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_initWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_, __args);
		}

	}
}
