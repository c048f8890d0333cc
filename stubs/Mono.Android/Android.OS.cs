// Stand-in for Mono.Android's Android.OS bindings: managed peers of the in-process Java VM's objects (Jvm.Vm).
using System;
using Android.Runtime;

namespace Android.OS {

	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : global::Java.Lang.Object {
		public Bundle (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public Bundle () : base (Jvm.Vm.NewRef (new android.os.Bundle ()), JniHandleOwnership.TransferLocalRef) {}
		public void PutString (string key, string value) => Jni.Invoke<object> (this, "putString", "(Ljava/lang/String;Ljava/lang/String;)V", key, value);
		public string GetString (string key) => Jni.Invoke<string> (this, "getString", "(Ljava/lang/String;)Ljava/lang/String;", key);
	}

	[Register ("android/os/Message", DoNotGenerateAcw = true)]
	public sealed class Message : global::Java.Lang.Object {
		public Message (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static Message Obtain (Handler h, int what, global::Java.Lang.Object obj) =>
			Jni.InvokeStatic<Message> ("android/os/Message", "obtain", "(Landroid/os/Handler;ILjava/lang/Object;)Landroid/os/Message;", h, what, obj);

		public int What => (int) Jvm.Vm.GetField (null, Jvm.Vm.Deref (Handle), "what");
		public global::Java.Lang.Object Obj => (global::Java.Lang.Object) Jni.ToManaged (Jvm.Vm.GetField (null, Jvm.Vm.Deref (Handle), "obj"), typeof (global::Java.Lang.Object));
	}

	[Register ("android/os/Looper", DoNotGenerateAcw = true)]
	public sealed class Looper : global::Java.Lang.Object {
		public Looper (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public static Looper MainLooper => Jni.InvokeStatic<Looper> ("android/os/Looper", "getMainLooper", "()Landroid/os/Looper;");
	}

	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public class Handler : global::Java.Lang.Object {
		public Handler (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public Handler (Looper looper) : base (Jvm.Vm.NewRef (new android.os.Handler ((android.os.Looper) Jvm.Vm.Deref (looper.Handle))), JniHandleOwnership.TransferLocalRef) {}
	}

	[Register ("android/os/AsyncTask", DoNotGenerateAcw = true)]
	public abstract class AsyncTask : global::Java.Lang.Object {
		protected AsyncTask (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		/// <summary>
		/// This body creates no Java object itself; in Mono.Android the generated parameterless
		/// constructor creates and constructs the Java peer when Handle is still zero.
		/// </summary>
		protected AsyncTask () {}

		[Register ("doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;", "GetDoInBackground_arrayLjava_lang_Object_Handler")]
		protected abstract global::Java.Lang.Object DoInBackground (params global::Java.Lang.Object [] native_parms);

		static Delegate cb_doInBackground_arrayLjava_lang_Object_;
		static Delegate GetDoInBackground_arrayLjava_lang_Object_Handler () =>
			cb_doInBackground_arrayLjava_lang_Object_ ??= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoInBackground_arrayLjava_lang_Object_);

		static IntPtr n_DoInBackground_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_native_parms)
		{
			var __this = GetObject<AsyncTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var native_parms = (global::Java.Lang.Object []) JNIEnv.GetArray (native_native_parms, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			return JNIEnv.ToLocalJniHandle (__this.DoInBackground (native_parms));
		}

		public global::Java.Lang.Object Get () => Jni.Invoke<global::Java.Lang.Object> (this, "get", "()Ljava/lang/Object;");
	}
}
