/*
 * Lets managed code call a Java object that implements the ApplicationInternal interface, and lets
 * Java call a managed implementation of it, using the same wrapper shape as the other invokers in
 * this namespace. The constructor validates the handle and pins the object's runtime class with a
 * global reference. Each member resolves its Java method ID against that class on first use and
 * then invokes it on the wrapped handle. Besides the internal-activity getter, the listener add
 * and remove pair and the instrumentation setter, the class also implements CurrentActivity from
 * IApplication, so one wrapper answers both getCurrentActivityInternal and getCurrentActivity.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Telerik.Testing.Api {
	[global::Android.Runtime.Register ("com/telerik/testing/api/ApplicationInternal", DoNotGenerateAcw=true)]
	internal class IApplicationInternalInvoker : global::Java.Lang.Object, IApplicationInternal {
		/// <summary>
		/// Global reference to the wrapped object's own class. Method ID lookups depend on it, so
		/// it stays alive until Dispose frees it.
		/// </summary>
		IntPtr class_ref;

		internal new  static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/testing/api/ApplicationInternal", typeof (IApplicationInternalInvoker));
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

		public static IApplicationInternal GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.IApplicationInternal> (handle, transfer);
		}

		/// <summary>
		/// Checks against the interface class before the base constructor takes the handle; a
		/// mismatched object throws InvalidCastException naming its real Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testing.api.ApplicationInternal"));
			return handle;
		}

		/// <summary>
		/// Order matters here. The class reference is dropped and zeroed first, so a repeated
		/// Dispose does not delete it twice, and only then does the base class release the object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IApplicationInternalInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class handle from GetObjectClass is local to the current JNI frame. A global
			// copy is kept in class_ref and the local one is deleted straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getCurrentActivityInternal;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Java-to-managed delegate for getCurrentActivityInternal once and caches it in
		/// a static field shared by all instances.
		/// </summary>
		static Delegate GetGetCurrentActivityInternalHandler ()
		{
			if (cb_getCurrentActivityInternal == null)
				cb_getCurrentActivityInternal = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentActivityInternal);
			return cb_getCurrentActivityInternal;
		}

		static IntPtr n_GetCurrentActivityInternal (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the Java caller to its managed implementation without taking over the
			// caller's reference. Its CurrentActivityInternal is then returned as a local JNI
			// handle.
			Com.Telerik.Testing.Api.IApplicationInternal __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.IApplicationInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CurrentActivityInternal);
		}
#pragma warning restore 0169

		IntPtr id_getCurrentActivityInternal;
		public unsafe global::Com.Telerik.Testing.Api.IActivityInternal CurrentActivityInternal {
			get {
				// The ID is cached in an instance field, so each wrapper does one lookup. The
				// descriptor takes no arguments and returns an ActivityInternal.
				if (id_getCurrentActivityInternal == IntPtr.Zero)
					id_getCurrentActivityInternal = JNIEnv.GetMethodID (class_ref, "getCurrentActivityInternal", "()Lcom/telerik/testing/api/ActivityInternal;");
				// The returned local reference goes to GetObject with TransferLocalRef, so the
				// IActivityInternal wrapper owns and frees it.
				return global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.IActivityInternal> (JNIEnv.CallObjectMethod  (Handle, id_getCurrentActivityInternal), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addPrepareWebviewListener_Lcom_telerik_testing_api_PrepareWebViewListener_;
#pragma warning disable 0169
		static Delegate GetAddPrepareWebviewListener_Lcom_telerik_testing_api_PrepareWebViewListener_Handler ()
		{
			if (cb_addPrepareWebviewListener_Lcom_telerik_testing_api_PrepareWebViewListener_ == null)
				cb_addPrepareWebviewListener_Lcom_telerik_testing_api_PrepareWebViewListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddPrepareWebviewListener_Lcom_telerik_testing_api_PrepareWebViewListener_);
			return cb_addPrepareWebviewListener_Lcom_telerik_testing_api_PrepareWebViewListener_;
		}

		static void n_AddPrepareWebviewListener_Lcom_telerik_testing_api_PrepareWebViewListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Telerik.Testing.Api.IApplicationInternal __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.IApplicationInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The PrepareWebViewListener argument is looked up with DoNotTransfer, leaving the
			// Java caller's reference in place.
			Com.Telerik.Testing.Api.IPrepareWebViewListener p0 = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.IPrepareWebViewListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddPrepareWebviewListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_addPrepareWebviewListener_Lcom_telerik_testing_api_PrepareWebViewListener_;
		public unsafe void AddPrepareWebviewListener (global::Com.Telerik.Testing.Api.IPrepareWebViewListener p0)
		{
			if (id_addPrepareWebviewListener_Lcom_telerik_testing_api_PrepareWebViewListener_ == IntPtr.Zero)
				id_addPrepareWebviewListener_Lcom_telerik_testing_api_PrepareWebViewListener_ = JNIEnv.GetMethodID (class_ref, "addPrepareWebviewListener", "(Lcom/telerik/testing/api/PrepareWebViewListener;)V");
			// A null listener is passed as a zero handle and reaches Java as null. Any other
			// listener is cast to Java.Lang.Object for its handle, so a managed implementation
			// that is not a Java.Lang.Object throws InvalidCastException.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_addPrepareWebviewListener_Lcom_telerik_testing_api_PrepareWebViewListener_, __args);
		}

		static Delegate cb_removePrepareWebviewListener_Lcom_telerik_testing_api_PrepareWebViewListener_;
#pragma warning disable 0169
		static Delegate GetRemovePrepareWebviewListener_Lcom_telerik_testing_api_PrepareWebViewListener_Handler ()
		{
			if (cb_removePrepareWebviewListener_Lcom_telerik_testing_api_PrepareWebViewListener_ == null)
				cb_removePrepareWebviewListener_Lcom_telerik_testing_api_PrepareWebViewListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemovePrepareWebviewListener_Lcom_telerik_testing_api_PrepareWebViewListener_);
			return cb_removePrepareWebviewListener_Lcom_telerik_testing_api_PrepareWebViewListener_;
		}

		static void n_RemovePrepareWebviewListener_Lcom_telerik_testing_api_PrepareWebViewListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Telerik.Testing.Api.IApplicationInternal __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.IApplicationInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Telerik.Testing.Api.IPrepareWebViewListener p0 = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.IPrepareWebViewListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemovePrepareWebviewListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removePrepareWebviewListener_Lcom_telerik_testing_api_PrepareWebViewListener_;
		public unsafe void RemovePrepareWebviewListener (global::Com.Telerik.Testing.Api.IPrepareWebViewListener p0)
		{
			// Mirrors AddPrepareWebviewListener; only the Java method name differs.
			if (id_removePrepareWebviewListener_Lcom_telerik_testing_api_PrepareWebViewListener_ == IntPtr.Zero)
				id_removePrepareWebviewListener_Lcom_telerik_testing_api_PrepareWebViewListener_ = JNIEnv.GetMethodID (class_ref, "removePrepareWebviewListener", "(Lcom/telerik/testing/api/PrepareWebViewListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_removePrepareWebviewListener_Lcom_telerik_testing_api_PrepareWebViewListener_, __args);
		}

		static Delegate cb_setInstrumentation_Landroid_app_Instrumentation_;
#pragma warning disable 0169
		static Delegate GetSetInstrumentation_Landroid_app_Instrumentation_Handler ()
		{
			if (cb_setInstrumentation_Landroid_app_Instrumentation_ == null)
				cb_setInstrumentation_Landroid_app_Instrumentation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInstrumentation_Landroid_app_Instrumentation_);
			return cb_setInstrumentation_Landroid_app_Instrumentation_;
		}

		static void n_SetInstrumentation_Landroid_app_Instrumentation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Telerik.Testing.Api.IApplicationInternal __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.IApplicationInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Instrumentation argument is resolved without ownership transfer and handed to
			// the managed SetInstrumentation.
			global::Android.App.Instrumentation p0 = global::Java.Lang.Object.GetObject<Android.App.Instrumentation> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetInstrumentation (p0);
		}
#pragma warning restore 0169

		IntPtr id_setInstrumentation_Landroid_app_Instrumentation_;
		public unsafe void SetInstrumentation (global::Android.App.Instrumentation p0)
		{
			// The descriptor means one Instrumentation argument and no result. A null
			// instrumentation is sent as a zero handle.
			if (id_setInstrumentation_Landroid_app_Instrumentation_ == IntPtr.Zero)
				id_setInstrumentation_Landroid_app_Instrumentation_ = JNIEnv.GetMethodID (class_ref, "setInstrumentation", "(Landroid/app/Instrumentation;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_setInstrumentation_Landroid_app_Instrumentation_, __args);
		}

		static Delegate cb_getCurrentActivity;
#pragma warning disable 0169
		static Delegate GetGetCurrentActivityHandler ()
		{
			if (cb_getCurrentActivity == null)
				cb_getCurrentActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentActivity);
			return cb_getCurrentActivity;
		}

		static IntPtr n_GetCurrentActivity (IntPtr jnienv, IntPtr native__this)
		{
			Com.Telerik.Testing.Api.IApplicationInternal __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.IApplicationInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The cast reads CurrentActivity through IApplication, whose Java counterpart
			// getCurrentActivity returns an Activity, kept apart from the ActivityInternal
			// returned by CurrentActivityInternal.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (((global::Com.Telerik.Testing.Api.IApplication) __this).CurrentActivity);
		}
#pragma warning restore 0169

		IntPtr id_getCurrentActivity;
		public unsafe global::Com.Telerik.Testing.Api.IActivity CurrentActivity {
			get {
				// Uses its own cached ID, separate from id_getCurrentActivityInternal, because
				// getCurrentActivity has a different Java name and return type. The result is
				// wrapped as IActivity, and GetObject takes over its local reference.
				if (id_getCurrentActivity == IntPtr.Zero)
					id_getCurrentActivity = JNIEnv.GetMethodID (class_ref, "getCurrentActivity", "()Lcom/telerik/testing/api/Activity;");
				return global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.IActivity> (JNIEnv.CallObjectMethod  (Handle, id_getCurrentActivity), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
