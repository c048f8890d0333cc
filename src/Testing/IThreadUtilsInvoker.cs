/*
 * Lets managed code drive a Java ThreadUtils object through JNI, and lets Java call a managed
 * implementation back. The calls run an AsyncTask with arguments, check for the UI thread, post
 * work to a Handler or a background thread, and sleep. The constructor validates the handle and
 * keeps a global reference to the object's class. Every outgoing call resolves its method ID on
 * that class on first use and caches it in a per-instance field. Each incoming n_ method wraps the
 * Java this without taking ownership, converts its arguments and calls the matching interface
 * member.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Telerik.Testing {
	[global::Android.Runtime.Register ("com/telerik/testing/ThreadUtils", DoNotGenerateAcw=true)]
	internal class IThreadUtilsInvoker : global::Java.Lang.Object, IThreadUtils {
		IntPtr class_ref;

		internal new  static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/testing/ThreadUtils", typeof (IThreadUtilsInvoker));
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

		public static IThreadUtils GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Telerik.Testing.IThreadUtils> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor takes the handle, so a handle that is not this Java
			// type throws InvalidCastException and is never wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testing.ThreadUtils"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Clearing the field after deleting it makes a repeated Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IThreadUtilsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so the method lookups below
			// can use it after this JNI frame ends. The local slot is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_executeAsyncTask_Landroid_os_AsyncTask_arrayLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetExecuteAsyncTask_Landroid_os_AsyncTask_arrayLjava_lang_Object_Handler ()
		{
			// The delegate is created once and shared through the static field by all instances.
			if (cb_executeAsyncTask_Landroid_os_AsyncTask_arrayLjava_lang_Object_ == null)
				cb_executeAsyncTask_Landroid_os_AsyncTask_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ExecuteAsyncTask_Landroid_os_AsyncTask_arrayLjava_lang_Object_);
			return cb_executeAsyncTask_Landroid_os_AsyncTask_arrayLjava_lang_Object_;
		}

		static IntPtr n_ExecuteAsyncTask_Landroid_os_AsyncTask_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer: the Java caller keeps its references to this object and to the
			// arguments.
			global::Com.Telerik.Testing.IThreadUtils __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.IThreadUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.AsyncTask p0 = global::Java.Lang.Object.GetObject<Android.OS.AsyncTask> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a new managed array, so edits the managed
			// implementation makes land only in that copy until they are copied back below.
			global::Java.Lang.Object[] p1 = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			// ToLocalJniHandle gives Java a local reference to the returned task.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ExecuteAsyncTask (p0, p1));
			// Writes changed elements back into the Java array so the Java caller sees them; a
			// null array has nothing to copy.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_executeAsyncTask_Landroid_os_AsyncTask_arrayLjava_lang_Object_;
		public unsafe global::Android.OS.AsyncTask ExecuteAsyncTask (global::Android.OS.AsyncTask p0, params global::Java.Lang.Object[] p1)
		{
			if (id_executeAsyncTask_Landroid_os_AsyncTask_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_executeAsyncTask_Landroid_os_AsyncTask_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "executeAsyncTask", "(Landroid/os/AsyncTask;[Ljava/lang/Object;)Landroid/os/AsyncTask;");
			// Builds a Java Object[] from the params array as a local reference, which has to stay
			// alive until the Java call returns.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			// The arguments live on the stack and are freed on return. Their order must follow the
			// signature: the task first, then the array.
			JValue* __args = stackalloc JValue [2];
			// A null task is passed as a null Java reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			// TransferLocalRef lets the returned wrapper take over and release the local reference
			// produced by the call.
			global::Android.OS.AsyncTask __ret = global::Java.Lang.Object.GetObject<Android.OS.AsyncTask> (JNIEnv.CallObjectMethod  (Handle, id_executeAsyncTask_Landroid_os_AsyncTask_arrayLjava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			if (p1 != null) {
				// Copies any element changes made on the Java side back into p1, then frees the
				// local array reference.
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

		static Delegate cb_executingOnUIThread;
#pragma warning disable 0169
		static Delegate GetExecutingOnUIThreadHandler ()
		{
			if (cb_executingOnUIThread == null)
				cb_executingOnUIThread = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ExecutingOnUIThread);
			return cb_executingOnUIThread;
		}

		static bool n_ExecutingOnUIThread (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telerik.Testing.IThreadUtils __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.IThreadUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned to Java directly as a JNI boolean.
			return __this.ExecutingOnUIThread ();
		}
#pragma warning restore 0169

		IntPtr id_executingOnUIThread;
		public unsafe bool ExecutingOnUIThread ()
		{
			// Signature ()Z means no arguments and a boolean result.
			if (id_executingOnUIThread == IntPtr.Zero)
				id_executingOnUIThread = JNIEnv.GetMethodID (class_ref, "executingOnUIThread", "()Z");
			return JNIEnv.CallBooleanMethod  (Handle, id_executingOnUIThread);
		}

		static Delegate cb_postSync_Landroid_os_Handler_Ljava_lang_Runnable_;
#pragma warning disable 0169
		static Delegate GetPostSync_Landroid_os_Handler_Ljava_lang_Runnable_Handler ()
		{
			if (cb_postSync_Landroid_os_Handler_Ljava_lang_Runnable_ == null)
				cb_postSync_Landroid_os_Handler_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PostSync_Landroid_os_Handler_Ljava_lang_Runnable_);
			return cb_postSync_Landroid_os_Handler_Ljava_lang_Runnable_;
		}

		static void n_PostSync_Landroid_os_Handler_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Telerik.Testing.IThreadUtils __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.IThreadUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Handler p0 = global::Java.Lang.Object.GetObject<Android.OS.Handler> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IRunnable p1 = global::Java.Lang.Object.GetObject<Java.Lang.IRunnable> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PostSync (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_postSync_Landroid_os_Handler_Ljava_lang_Runnable_;
		public unsafe void PostSync (global::Android.OS.Handler p0, global::Java.Lang.IRunnable p1)
		{
			if (id_postSync_Landroid_os_Handler_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_postSync_Landroid_os_Handler_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "postSync", "(Landroid/os/Handler;Ljava/lang/Runnable;)V");
			// Two argument slots, in the order handler then runnable, matching the signature
			// looked up above.
			JValue* __args = stackalloc JValue [2];
			// Either argument may be null; each null becomes a null Java reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_postSync_Landroid_os_Handler_Ljava_lang_Runnable_, __args);
		}

		static Delegate cb_postToBackgroundThread_Ljava_lang_Runnable_;
#pragma warning disable 0169
		static Delegate GetPostToBackgroundThread_Ljava_lang_Runnable_Handler ()
		{
			if (cb_postToBackgroundThread_Ljava_lang_Runnable_ == null)
				cb_postToBackgroundThread_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PostToBackgroundThread_Ljava_lang_Runnable_);
			return cb_postToBackgroundThread_Ljava_lang_Runnable_;
		}

		static IntPtr n_PostToBackgroundThread_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Testing.IThreadUtils __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.IThreadUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IRunnable p0 = global::Java.Lang.Object.GetObject<Java.Lang.IRunnable> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Thread returned by the managed implementation goes back to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.PostToBackgroundThread (p0));
		}
#pragma warning restore 0169

		IntPtr id_postToBackgroundThread_Ljava_lang_Runnable_;
		public unsafe global::Java.Lang.Thread PostToBackgroundThread (global::Java.Lang.IRunnable p0)
		{
			if (id_postToBackgroundThread_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_postToBackgroundThread_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "postToBackgroundThread", "(Ljava/lang/Runnable;)Ljava/lang/Thread;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The Thread result arrives as a local reference, which the wrapper owns under
			// TransferLocalRef.
			return global::Java.Lang.Object.GetObject<Java.Lang.Thread> (JNIEnv.CallObjectMethod  (Handle, id_postToBackgroundThread_Ljava_lang_Runnable_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_sleep_J;
#pragma warning disable 0169
		static Delegate GetSleep_JHandler ()
		{
			if (cb_sleep_J == null)
				cb_sleep_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_Sleep_J);
			return cb_sleep_J;
		}

		static void n_Sleep_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Telerik.Testing.IThreadUtils __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.IThreadUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Sleep (p0);
		}
#pragma warning restore 0169

		IntPtr id_sleep_J;
		public unsafe void Sleep (long p0)
		{
			if (id_sleep_J == IntPtr.Zero)
				id_sleep_J = JNIEnv.GetMethodID (class_ref, "sleep", "(J)V");
			JValue* __args = stackalloc JValue [1];
			// The long maps directly to a jlong; the signature (J)V takes one long and returns
			// nothing.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_sleep_J, __args);
		}

	}
}
