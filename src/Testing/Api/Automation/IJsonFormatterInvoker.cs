/*
 * Wraps a Java object that implements the JsonFormatter interface so managed code can call its
 * primitiveFieldsToJson method through JNI. It also exposes a static callback that lets Java
 * invoke a managed implementation of the same interface. The constructor checks the handle against
 * the interface class, then keeps a global reference to the object's runtime class. Method-ID
 * lookups use that reference, and Dispose releases it. The method ID is looked up on the first
 * call of each instance and reused afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Telerik.Testing.Api.Automation {
	[global::Android.Runtime.Register ("com/telerik/testing/api/automation/JsonFormatter", DoNotGenerateAcw=true)]
	internal class IJsonFormatterInvoker : global::Java.Lang.Object, IJsonFormatter {
		IntPtr class_ref;

		/// <summary>
		/// Peer metadata for the Java interface. java_class_ref reads the interface class handle
		/// from it, and Validate uses that handle for its instance check.
		/// </summary>
		internal new  static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/testing/api/automation/JsonFormatter", typeof (IJsonFormatterInvoker));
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

		public static IJsonFormatter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IJsonFormatter> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the handle is wrapped, so a Java object
		/// that does not implement the interface throws InvalidCastException instead of becoming a
		/// peer.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testing.api.automation.JsonFormatter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// class_ref is zeroed after release, so a second Dispose call skips DeleteGlobalRef.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IJsonFormatterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame.
			// It is promoted to a global reference kept until Dispose, and the local slot is freed
			// at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_primitiveFieldsToJson_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetPrimitiveFieldsToJson_Ljava_lang_Object_Handler ()
		{
			if (cb_primitiveFieldsToJson_Ljava_lang_Object_ == null)
				cb_primitiveFieldsToJson_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PrimitiveFieldsToJson_Ljava_lang_Object_);
			return cb_primitiveFieldsToJson_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java calls this with handles it still owns, hence DoNotTransfer. The result goes back as
		/// a fresh local reference for the Java caller.
		/// </summary>
		static IntPtr n_PrimitiveFieldsToJson_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Testing.Api.Automation.IJsonFormatter __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IJsonFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PrimitiveFieldsToJson (p0));
		}
#pragma warning restore 0169

		IntPtr id_primitiveFieldsToJson_Ljava_lang_Object_;
		public unsafe global::Java.Lang.Object PrimitiveFieldsToJson (global::Java.Lang.Object p0)
		{
			if (id_primitiveFieldsToJson_Ljava_lang_Object_ == IntPtr.Zero)
				id_primitiveFieldsToJson_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "primitiveFieldsToJson", "(Ljava/lang/Object;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// A null p0 is passed as a zero handle, which Java sees as null. TransferLocalRef
			// hands the returned local reference to the wrapper, so it is not leaked here.
			return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_primitiveFieldsToJson_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
