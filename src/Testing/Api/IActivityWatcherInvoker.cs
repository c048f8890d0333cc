/*
 * Wraps a Java object that implements the ActivityWatcher interface so managed code can call it,
 * and carries the callbacks through which Java calls into a managed implementation of the same
 * interface. The constructor checks the handle's type and keeps a global reference to the object's
 * runtime class. Each property or method looks up its Java method ID against that class on first
 * use, then makes a JNI call on the wrapped handle. The static n_ methods go the other way: they
 * resolve the Java caller to its managed IActivityWatcher and forward to it, and each
 * Get...Handler method builds and caches the delegate for one of them.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Telerik.Testing.Api {
	[global::Android.Runtime.Register ("com/telerik/testing/api/ActivityWatcher", DoNotGenerateAcw=true)]
	internal class IActivityWatcherInvoker : global::Java.Lang.Object, IActivityWatcher {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not the interface class. It
		/// is created in the constructor and deleted in Dispose, and every method ID below is
		/// resolved against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Peer metadata keyed by the Java interface name and shared by all instances;
		/// java_class_ref takes the interface class from it for the type check in Validate.
		/// </summary>
		internal new  static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/testing/api/ActivityWatcher", typeof (IActivityWatcherInvoker));
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the object's runtime class to the base class, while ThresholdType reports the
		/// managed invoker type held in _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed wrapper for a JNI handle; transfer tells the runtime whether it
		/// takes over the handle's reference or leaves it with the caller.
		/// </summary>
		public static IActivityWatcher GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.IActivityWatcher> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. A handle whose object does not
		/// implement the interface fails here with an InvalidCastException naming its actual Java
		/// class, instead of becoming a wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testing.api.ActivityWatcher"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes it, so a second Dispose skips the delete,
		/// and only then lets the base class release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IActivityWatcherInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current native
			// frame. It is promoted to a global reference for the life of the wrapper, and the
			// local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getCurrentActivity callback; it is built on
		/// first request and reused afterwards by every caller, since the field is static.
		/// </summary>
		static Delegate cb_getCurrentActivity;
#pragma warning disable 0169
		static Delegate GetGetCurrentActivityHandler ()
		{
			if (cb_getCurrentActivity == null)
				cb_getCurrentActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentActivity);
			return cb_getCurrentActivity;
		}

		/// <summary>
		/// Called from Java. DoNotTransfer leaves the caller's reference untouched; the managed
		/// implementation's CurrentActivity is read and handed back as a local JNI handle for Java
		/// to receive as the return value.
		/// </summary>
		static IntPtr n_GetCurrentActivity (IntPtr jnienv, IntPtr native__this)
		{
			Com.Telerik.Testing.Api.IActivityWatcher __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.IActivityWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CurrentActivity);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance, with zero meaning not looked up yet, so only the first
		/// call on each wrapper pays for GetMethodID.
		/// </summary>
		IntPtr id_getCurrentActivity;
		public unsafe global::Android.App.Activity CurrentActivity {
			get {
				if (id_getCurrentActivity == IntPtr.Zero)
					id_getCurrentActivity = JNIEnv.GetMethodID (class_ref, "getCurrentActivity", "()Landroid/app/Activity;");
				// CallObjectMethod returns a new local reference. TransferLocalRef hands it to
				// GetObject, which takes ownership so the reference is released rather than left
				// behind.
				return global::Java.Lang.Object.GetObject<Android.App.Activity> (JNIEnv.CallObjectMethod  (Handle, id_getCurrentActivity), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getScreenshotOfCurrentActivity;
#pragma warning disable 0169
		static Delegate GetGetScreenshotOfCurrentActivityHandler ()
		{
			if (cb_getScreenshotOfCurrentActivity == null)
				cb_getScreenshotOfCurrentActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScreenshotOfCurrentActivity);
			return cb_getScreenshotOfCurrentActivity;
		}

		static IntPtr n_GetScreenshotOfCurrentActivity (IntPtr jnienv, IntPtr native__this)
		{
			Com.Telerik.Testing.Api.IActivityWatcher __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.IActivityWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string result is turned into a new Java string handle, which becomes the
			// callback's return value.
			return JNIEnv.NewString (__this.ScreenshotOfCurrentActivity);
		}
#pragma warning restore 0169

		IntPtr id_getScreenshotOfCurrentActivity;
		public unsafe string ScreenshotOfCurrentActivity {
			get {
				if (id_getScreenshotOfCurrentActivity == IntPtr.Zero)
					id_getScreenshotOfCurrentActivity = JNIEnv.GetMethodID (class_ref, "getScreenshotOfCurrentActivity", "()Ljava/lang/String;");
				// The descriptor "()Ljava/lang/String;" means no arguments and a String result.
				// GetString converts that result to a managed string and, with TransferLocalRef,
				// releases its local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getScreenshotOfCurrentActivity), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addListener_Lcom_telerik_testing_api_ActivityChangeListener_;
#pragma warning disable 0169
		static Delegate GetAddListener_Lcom_telerik_testing_api_ActivityChangeListener_Handler ()
		{
			if (cb_addListener_Lcom_telerik_testing_api_ActivityChangeListener_ == null)
				cb_addListener_Lcom_telerik_testing_api_ActivityChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddListener_Lcom_telerik_testing_api_ActivityChangeListener_);
			return cb_addListener_Lcom_telerik_testing_api_ActivityChangeListener_;
		}

		static void n_AddListener_Lcom_telerik_testing_api_ActivityChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Telerik.Testing.Api.IActivityWatcher __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.IActivityWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener argument is also resolved with DoNotTransfer, so the Java caller keeps
			// its own reference.
			Com.Telerik.Testing.Api.IActivityChangeListener p0 = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.IActivityChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_addListener_Lcom_telerik_testing_api_ActivityChangeListener_;
		public unsafe void AddListener (global::Com.Telerik.Testing.Api.IActivityChangeListener p0)
		{
			if (id_addListener_Lcom_telerik_testing_api_ActivityChangeListener_ == IntPtr.Zero)
				id_addListener_Lcom_telerik_testing_api_ActivityChangeListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/telerik/testing/api/ActivityChangeListener;)V");
			// One stack-allocated JValue slot holds the single argument. A null listener is sent
			// as a zero handle, which Java sees as null; a non-null listener must be a
			// Java.Lang.Object, or the cast throws InvalidCastException.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_addListener_Lcom_telerik_testing_api_ActivityChangeListener_, __args);
		}

		static Delegate cb_removeListener_Lcom_telerik_testing_api_ActivityChangeListener_;
#pragma warning disable 0169
		static Delegate GetRemoveListener_Lcom_telerik_testing_api_ActivityChangeListener_Handler ()
		{
			if (cb_removeListener_Lcom_telerik_testing_api_ActivityChangeListener_ == null)
				cb_removeListener_Lcom_telerik_testing_api_ActivityChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveListener_Lcom_telerik_testing_api_ActivityChangeListener_);
			return cb_removeListener_Lcom_telerik_testing_api_ActivityChangeListener_;
		}

		static void n_RemoveListener_Lcom_telerik_testing_api_ActivityChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Telerik.Testing.Api.IActivityWatcher __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.IActivityWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Telerik.Testing.Api.IActivityChangeListener p0 = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.IActivityChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeListener_Lcom_telerik_testing_api_ActivityChangeListener_;
		/// <summary>
		/// Same call shape as AddListener; only the Java method name differs, so the listener goes
		/// to removeListener on the same wrapped object.
		/// </summary>
		public unsafe void RemoveListener (global::Com.Telerik.Testing.Api.IActivityChangeListener p0)
		{
			if (id_removeListener_Lcom_telerik_testing_api_ActivityChangeListener_ == IntPtr.Zero)
				id_removeListener_Lcom_telerik_testing_api_ActivityChangeListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/telerik/testing/api/ActivityChangeListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_removeListener_Lcom_telerik_testing_api_ActivityChangeListener_, __args);
		}

		static Delegate cb_startWatchingActivitiesInContext_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetStartWatchingActivitiesInContext_Landroid_content_Context_Handler ()
		{
			if (cb_startWatchingActivitiesInContext_Landroid_content_Context_ == null)
				cb_startWatchingActivitiesInContext_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartWatchingActivitiesInContext_Landroid_content_Context_);
			return cb_startWatchingActivitiesInContext_Landroid_content_Context_;
		}

		static void n_StartWatchingActivitiesInContext_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Telerik.Testing.Api.IActivityWatcher __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.IActivityWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartWatchingActivitiesInContext (p0);
		}
#pragma warning restore 0169

		IntPtr id_startWatchingActivitiesInContext_Landroid_content_Context_;
		/// <summary>
		/// The descriptor "(Landroid/content/Context;)V" means one Context argument and no result.
		/// A null context is passed as a zero handle.
		/// </summary>
		public unsafe void StartWatchingActivitiesInContext (global::Android.Content.Context p0)
		{
			if (id_startWatchingActivitiesInContext_Landroid_content_Context_ == IntPtr.Zero)
				id_startWatchingActivitiesInContext_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "startWatchingActivitiesInContext", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_startWatchingActivitiesInContext_Landroid_content_Context_, __args);
		}

		static Delegate cb_stopWatching;
#pragma warning disable 0169
		static Delegate GetStopWatchingHandler ()
		{
			if (cb_stopWatching == null)
				cb_stopWatching = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopWatching);
			return cb_stopWatching;
		}

		static void n_StopWatching (IntPtr jnienv, IntPtr native__this)
		{
			Com.Telerik.Testing.Api.IActivityWatcher __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.IActivityWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopWatching ();
		}
#pragma warning restore 0169

		IntPtr id_stopWatching;
		/// <summary>
		/// Takes no arguments, so CallVoidMethod is made without an argument array.
		/// </summary>
		public unsafe void StopWatching ()
		{
			if (id_stopWatching == IntPtr.Zero)
				id_stopWatching = JNIEnv.GetMethodID (class_ref, "stopWatching", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_stopWatching);
		}

	}
}
