/*
 * Wraps a Java ActivityInternal object so managed code can read its Android activity and its
 * title, and routes the same two getters from Java to a managed implementation. The constructor
 * validates the handle's type and keeps a global reference to the object's runtime class, which
 * Dispose frees. Each getter resolves its method ID from that class on first use and caches it.
 * n_GetNativeActivity and n_GetTitle are the entry points for Java, and each returns a new local
 * reference to the managed result.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Telerik.Testing.Api {
	[global::Android.Runtime.Register ("com/telerik/testing/api/ActivityInternal", DoNotGenerateAcw=true)]
	internal class IActivityInternalInvoker : global::Java.Lang.Object, IActivityInternal {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, used for method lookup and as
		/// the threshold class.
		/// </summary>
		IntPtr class_ref;

		internal new  static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/testing/api/ActivityInternal", typeof (IActivityInternalInvoker));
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

		public static IActivityInternal GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.IActivityInternal> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle of the wrong Java type fails here, before the base constructor stores it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testing.api.ActivityInternal"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IActivityInternalInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference is made global so it stays valid after this call returns; the
			// temporary local reference is freed immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getNativeActivity;
#pragma warning disable 0169
		static Delegate GetGetNativeActivityHandler ()
		{
			if (cb_getNativeActivity == null)
				cb_getNativeActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNativeActivity);
			return cb_getNativeActivity;
		}

		static IntPtr n_GetNativeActivity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telerik.Testing.Api.IActivityInternal __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.IActivityInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned as a new local reference, which is the form the JNI
			// caller receives.
			return JNIEnv.ToLocalJniHandle (__this.NativeActivity);
		}
#pragma warning restore 0169

		IntPtr id_getNativeActivity;
		public unsafe global::Android.App.Activity NativeActivity {
			get {
				if (id_getNativeActivity == IntPtr.Zero)
					id_getNativeActivity = JNIEnv.GetMethodID (class_ref, "getNativeActivity", "()Landroid/app/Activity;");
				// The local reference returned by the call goes to the wrapper with
				// TransferLocalRef, so it is released there; a null activity gives null.
				return global::Java.Lang.Object.GetObject<Android.App.Activity> (JNIEnv.CallObjectMethod  (Handle, id_getNativeActivity), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTitle;
#pragma warning disable 0169
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitle);
			return cb_getTitle;
		}

		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telerik.Testing.Api.IActivityInternal __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.IActivityInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// getTitle maps to TitleFormatted because it returns a CharSequence rather than a
			// string.
			return JNIEnv.ToLocalJniHandle (__this.TitleFormatted);
		}
#pragma warning restore 0169

		IntPtr id_getTitle;
		public unsafe global::Java.Lang.ICharSequence TitleFormatted {
			get {
				// The getTitle ID is looked up once per instance on class_ref and cached in
				// id_getTitle.
				if (id_getTitle == IntPtr.Zero)
					id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/CharSequence;");
				return global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod  (Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
