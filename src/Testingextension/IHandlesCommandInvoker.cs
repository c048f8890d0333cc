/*
 * Bridges a Java HandlesCommand object and managed code over JNI. Managed callers read its value
 * string, its required parameter names and its annotation type, and Java can invoke a managed
 * implementation of the same three calls. Like the other invokers, it validates the handle, keeps
 * a global reference to the object's class for method lookups, and caches each method ID per
 * instance after first use.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Telerik.Testingextension {
	[global::Android.Runtime.Register ("com/telerik/testingextension/HandlesCommand", DoNotGenerateAcw=true)]
	internal class IHandlesCommandInvoker : global::Java.Lang.Object, IHandlesCommand {
		IntPtr class_ref;

		internal new  static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/testingextension/HandlesCommand", typeof (IHandlesCommandInvoker));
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

		public static IHandlesCommand GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Telerik.Testingextension.IHandlesCommand> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Evaluated in the base constructor call, so a handle of another Java type throws
			// InvalidCastException and never becomes a wrapper.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testingextension.HandlesCommand"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete guards against releasing the class reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IHandlesCommandInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A global reference keeps the class usable for later method lookups after this JNI
			// frame ends; the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_requiredParams;
#pragma warning disable 0169
		static Delegate GetRequiredParamsHandler ()
		{
			// The delegate is created on first request and shared by all instances through the
			// static field.
			if (cb_requiredParams == null)
				cb_requiredParams = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RequiredParams);
			return cb_requiredParams;
		}

		static IntPtr n_RequiredParams (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telerik.Testingextension.IHandlesCommand __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testingextension.IHandlesCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string[] becomes a new Java String array, and its local reference is
			// returned to the Java caller.
			return JNIEnv.NewArray (__this.RequiredParams ());
		}
#pragma warning restore 0169

		IntPtr id_requiredParams;
		public unsafe string[] RequiredParams ()
		{
			if (id_requiredParams == IntPtr.Zero)
				id_requiredParams = JNIEnv.GetMethodID (class_ref, "requiredParams", "()[Ljava/lang/String;");
			// GetArray copies the Java array into a managed string[], and TransferLocalRef makes
			// it release the call's local reference.
			return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_requiredParams), JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static Delegate cb_value;
#pragma warning disable 0169
		static Delegate GetValueHandler ()
		{
			if (cb_value == null)
				cb_value = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Value);
			return cb_value;
		}

		static IntPtr n_Value (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telerik.Testingextension.IHandlesCommand __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testingextension.IHandlesCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a Java string from the managed result for return to Java.
			return JNIEnv.NewString (__this.Value ());
		}
#pragma warning restore 0169

		IntPtr id_value;
		public unsafe string Value ()
		{
			if (id_value == IntPtr.Zero)
				id_value = JNIEnv.GetMethodID (class_ref, "value", "()Ljava/lang/String;");
			// The string is copied out of the Java string, and TransferLocalRef releases the
			// call's local reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_value), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_annotationType;
#pragma warning disable 0169
		static Delegate GetAnnotationTypeHandler ()
		{
			if (cb_annotationType == null)
				cb_annotationType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AnnotationType);
			return cb_annotationType;
		}

		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telerik.Testingextension.IHandlesCommand __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testingextension.IHandlesCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Class returned by the managed implementation is handed back to Java as a new
			// local reference.
			return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
		}
#pragma warning restore 0169

		IntPtr id_annotationType;
		public unsafe global::Java.Lang.Class AnnotationType ()
		{
			if (id_annotationType == IntPtr.Zero)
				id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
			// Signature ()Ljava/lang/Class; has no arguments. The returned Class is wrapped, and
			// the wrapper owns the call's local reference.
			return global::Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
		}

	}
}
