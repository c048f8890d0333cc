/*
 * Lets managed code drive a Java com/telerik/testingrecorder/Recorder through the IRecorder
 * interface: pause, resume, and start and stop, which each take a string. The constructor
 * validates the handle's class, then holds a global reference to the object's runtime class in
 * class_ref. Each public method looks up its JNI method ID on that class on first use, caches it
 * in its own field and calls it. Each also has a static n_ handler, created once and cached by its
 * Get…Handler, that turns raw JNI handles back into the managed IRecorder and forwards the call.
 * Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Telerik.Testingrecorder {
	[global::Android.Runtime.Register ("com/telerik/testingrecorder/Recorder", DoNotGenerateAcw=true)]
	internal class IRecorderInvoker : global::Java.Lang.Object, IRecorder {
		/// <summary>
		/// Runtime class of this particular object, held as a global reference for the invoker's
		/// lifetime; every method ID is looked up against it, and it is zero again after Dispose.
		/// </summary>
		IntPtr class_ref;

		internal new  static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/testingrecorder/Recorder", typeof (IRecorderInvoker));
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

		public static IRecorder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Telerik.Testingrecorder.IRecorder> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Evaluated inside the base-constructor argument, so a wrong object throws before any
			// peer takes the handle; an object of class X fails with "Unable to convert instance
			// of type 'X' to type 'com.telerik.testingrecorder.Recorder'."
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testingrecorder.Recorder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after the delete keeps a repeated Dispose from deleting the same reference
			// twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRecorderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass hands back a local reference; a global copy is made so the class
			// survives past this call, and the local one is freed immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_pause;
#pragma warning disable 0169
		static Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Pause);
			return cb_pause;
		}

		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			// The receiver handle belongs to the caller, hence DoNotTransfer; the call is
			// forwarded to whatever managed IRecorder the handle maps to.
			global::Com.Telerik.Testingrecorder.IRecorder __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testingrecorder.IRecorder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pause ();
		}
#pragma warning restore 0169

		IntPtr id_pause;
		public unsafe void Pause ()
		{
			// The ID is looked up by name and signature on class_ref only on the first Pause, then
			// reused; these ID fields are per instance, so each invoker does its own first lookup.
			if (id_pause == IntPtr.Zero)
				id_pause = JNIEnv.GetMethodID (class_ref, "pause", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_pause);
		}

		static Delegate cb_resume;
#pragma warning disable 0169
		static Delegate GetResumeHandler ()
		{
			if (cb_resume == null)
				cb_resume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Resume);
			return cb_resume;
		}

		static void n_Resume (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telerik.Testingrecorder.IRecorder __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testingrecorder.IRecorder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Resume ();
		}
#pragma warning restore 0169

		IntPtr id_resume;
		public unsafe void Resume ()
		{
			if (id_resume == IntPtr.Zero)
				id_resume = JNIEnv.GetMethodID (class_ref, "resume", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_resume);
		}

		static Delegate cb_start_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStart_Ljava_lang_String_Handler ()
		{
			if (cb_start_Ljava_lang_String_ == null)
				cb_start_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Start_Ljava_lang_String_);
			return cb_start_Ljava_lang_String_;
		}

		static void n_Start_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Testingrecorder.IRecorder __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testingrecorder.IRecorder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string reference stays owned by the caller (DoNotTransfer); only its text
			// is copied into p0.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Start (p0);
		}
#pragma warning restore 0169

		IntPtr id_start_Ljava_lang_String_;
		public unsafe void Start (string p0)
		{
			if (id_start_Ljava_lang_String_ == IntPtr.Zero)
				id_start_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "start", "(Ljava/lang/String;)V");
			// The managed string becomes a new Java string reference, goes in as the single
			// argument, and is deleted after the call so repeated Start calls leave no local
			// references behind.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_start_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_stop_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStop_Ljava_lang_String_Handler ()
		{
			if (cb_stop_Ljava_lang_String_ == null)
				cb_stop_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Stop_Ljava_lang_String_);
			return cb_stop_Ljava_lang_String_;
		}

		static void n_Stop_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Testingrecorder.IRecorder __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testingrecorder.IRecorder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Stop (p0);
		}
#pragma warning restore 0169

		IntPtr id_stop_Ljava_lang_String_;
		public unsafe void Stop (string p0)
		{
			if (id_stop_Ljava_lang_String_ == IntPtr.Zero)
				id_stop_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "stop", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_stop_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
