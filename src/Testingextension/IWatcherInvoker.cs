/*
 * Wraps a Java object whose class implements com/telerik/testingextension/Watcher so that managed
 * code can call its Initialize through IWatcher. It also provides the static handler that turns a
 * call arriving as raw JNI handles into IWatcher.Initialize on the managed peer. Construction runs
 * Validate before the base constructor takes the handle, then keeps a global reference to the
 * object's runtime class in class_ref. Initialize resolves its method ID on that class once and
 * reuses it, and Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Telerik.Testingextension {
	[global::Android.Runtime.Register ("com/telerik/testingextension/Watcher", DoNotGenerateAcw=true)]
	internal class IWatcherInvoker : global::Java.Lang.Object, IWatcher {
		/// <summary>
		/// Runtime class of this particular object rather than of the Watcher type; method IDs are
		/// looked up on it, and it is zero again after Dispose.
		/// </summary>
		IntPtr class_ref;

		internal new  static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/testingextension/Watcher", typeof (IWatcherInvoker));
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

		public static IWatcher GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Telerik.Testingextension.IWatcher> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base-constructor call, so an object of another class throws
			// InvalidCastException naming both classes before any peer holds the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testingextension.Watcher"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroed after the delete so that a second Dispose skips deleting the same reference
			// again.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IWatcherInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference; a global copy is kept so it outlives this
			// call, and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_Initialize_Lcom_telerik_testingextension_MobileTestingInstrumentation_;
#pragma warning disable 0169
		static Delegate GetInitialize_Lcom_telerik_testingextension_MobileTestingInstrumentation_Handler ()
		{
			if (cb_Initialize_Lcom_telerik_testingextension_MobileTestingInstrumentation_ == null)
				cb_Initialize_Lcom_telerik_testingextension_MobileTestingInstrumentation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Initialize_Lcom_telerik_testingextension_MobileTestingInstrumentation_);
			return cb_Initialize_Lcom_telerik_testingextension_MobileTestingInstrumentation_;
		}

		static void n_Initialize_Lcom_telerik_testingextension_MobileTestingInstrumentation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles stay owned by the caller (DoNotTransfer); only the managed peers are
			// looked up, and no reference is taken over.
			global::Com.Telerik.Testingextension.IWatcher __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testingextension.IWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telerik.Testingextension.MobileTestingInstrumentation p0 = global::Java.Lang.Object.GetObject<Com.Telerik.Testingextension.MobileTestingInstrumentation> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Initialize (p0);
		}
#pragma warning restore 0169

		IntPtr id_Initialize_Lcom_telerik_testingextension_MobileTestingInstrumentation_;
		public unsafe void Initialize (global::Com.Telerik.Testingextension.MobileTestingInstrumentation p0)
		{
			if (id_Initialize_Lcom_telerik_testingextension_MobileTestingInstrumentation_ == IntPtr.Zero)
				id_Initialize_Lcom_telerik_testingextension_MobileTestingInstrumentation_ = JNIEnv.GetMethodID (class_ref, "Initialize", "(Lcom/telerik/testingextension/MobileTestingInstrumentation;)V");
			JValue* __args = stackalloc JValue [1];
			// A null argument goes to Java as a zero handle, that is, as Java null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_Initialize_Lcom_telerik_testingextension_MobileTestingInstrumentation_, __args);
		}

	}
}
