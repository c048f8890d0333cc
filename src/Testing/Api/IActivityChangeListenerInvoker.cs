/*
 * Bridges the Java ActivityChangeListener interface in both directions. OnActivityChange forwards
 * a managed call to a wrapped Java listener, while n_OnActivityChange receives calls from Java and
 * dispatches them to the managed listener behind the Java handle. The constructor checks the
 * handle's type, then keeps a global reference to its runtime class; that reference is both the
 * threshold class and the scope for the lazily cached method ID. Dispose frees it before disposing
 * the base. The handler getter builds the callback delegate once and caches it in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Telerik.Testing.Api {
	[global::Android.Runtime.Register ("com/telerik/testing/api/ActivityChangeListener", DoNotGenerateAcw=true)]
	internal class IActivityChangeListenerInvoker : global::Java.Lang.Object, IActivityChangeListener {
		/// <summary>
		/// Held per instance because each wrapped object may have a different implementing class;
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		internal new  static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/testing/api/ActivityChangeListener", typeof (IActivityChangeListenerInvoker));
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

		public static IActivityChangeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.IActivityChangeListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so a handle that is not an ActivityChangeListener
			// is rejected with InvalidCastException.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testing.api.ActivityChangeListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IActivityChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is turned into a global one so it outlives this JNI frame,
			// and the local one is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onActivityChange_Lcom_telerik_testing_api_ActivityWatcher_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetOnActivityChange_Lcom_telerik_testing_api_ActivityWatcher_Landroid_app_Activity_Handler ()
		{
			if (cb_onActivityChange_Lcom_telerik_testing_api_ActivityWatcher_Landroid_app_Activity_ == null)
				cb_onActivityChange_Lcom_telerik_testing_api_ActivityWatcher_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnActivityChange_Lcom_telerik_testing_api_ActivityWatcher_Landroid_app_Activity_);
			return cb_onActivityChange_Lcom_telerik_testing_api_ActivityWatcher_Landroid_app_Activity_;
		}

		static void n_OnActivityChange_Lcom_telerik_testing_api_ActivityWatcher_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Telerik.Testing.Api.IActivityChangeListener __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.IActivityChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both arguments are wrapped without taking ownership, because the references belong
			// to the Java caller's frame.
			global::Com.Telerik.Testing.Api.IActivityWatcher p0 = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.IActivityWatcher> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityChange (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onActivityChange_Lcom_telerik_testing_api_ActivityWatcher_Landroid_app_Activity_;
		public unsafe void OnActivityChange (global::Com.Telerik.Testing.Api.IActivityWatcher p0, global::Android.App.Activity p1)
		{
			// The method ID is resolved against this object's class on the first call and reused
			// afterwards.
			if (id_onActivityChange_Lcom_telerik_testing_api_ActivityWatcher_Landroid_app_Activity_ == IntPtr.Zero)
				id_onActivityChange_Lcom_telerik_testing_api_ActivityWatcher_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onActivityChange", "(Lcom/telerik/testing/api/ActivityWatcher;Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [2];
			// Null arguments are sent as null Java references; non-null ones are cast to
			// Java.Lang.Object to reach their handle, so an argument of any other type would throw
			// InvalidCastException.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onActivityChange_Lcom_telerik_testing_api_ActivityWatcher_Landroid_app_Activity_, __args);
		}

	}
}
