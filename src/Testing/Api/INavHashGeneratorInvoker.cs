/*
 * Wraps a Java object implementing the NavHashGenerator interface so managed code can ask it for a
 * string for a given Android Activity. It also routes Java calls to generate into a managed
 * implementation via n_Generate_Landroid_app_Activity_. The constructor checks the handle's type
 * and keeps a global reference to its class, against which the generate method ID is looked up on
 * the first call.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Telerik.Testing.Api {
	[global::Android.Runtime.Register ("com/telerik/testing/api/NavHashGenerator", DoNotGenerateAcw=true)]
	internal class INavHashGeneratorInvoker : global::Java.Lang.Object, INavHashGenerator {
		IntPtr class_ref;

		internal new  static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/testing/api/NavHashGenerator", typeof (INavHashGeneratorInvoker));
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

		public static INavHashGenerator GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.INavHashGenerator> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testing.api.NavHashGenerator"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INavHashGeneratorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_generate_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetGenerate_Landroid_app_Activity_Handler ()
		{
			if (cb_generate_Landroid_app_Activity_ == null)
				cb_generate_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Generate_Landroid_app_Activity_);
			return cb_generate_Landroid_app_Activity_;
		}

		static IntPtr n_Generate_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The activity argument is resolved without taking over the caller's reference. The
			// managed result is turned into a new Java string handle, which becomes the callback's
			// return value.
			Com.Telerik.Testing.Api.INavHashGenerator __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.INavHashGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.Generate (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_generate_Landroid_app_Activity_;
		public unsafe string Generate (global::Android.App.Activity p0)
		{
			// Looked up once per wrapper. The descriptor means one Activity argument and a String
			// result, and a null activity is later sent as a zero handle, that is, Java null.
			if (id_generate_Landroid_app_Activity_ == IntPtr.Zero)
				id_generate_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "generate", "(Landroid/app/Activity;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// GetString converts the Java string and, with TransferLocalRef, releases the local
			// reference that CallObjectMethod returned.
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_generate_Landroid_app_Activity_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}
}
