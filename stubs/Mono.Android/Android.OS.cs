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
	}

	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public class Handler : global::Java.Lang.Object {
		public Handler (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("android/os/AsyncTask", DoNotGenerateAcw = true)]
	public abstract class AsyncTask : global::Java.Lang.Object {
		protected AsyncTask (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
