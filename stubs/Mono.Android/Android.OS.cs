// Stand-in for Mono.Android's Android.OS bindings: managed peers of the in-process Java VM's objects (Jvm.Vm).
using System;
using Android.Runtime;

namespace Android.OS {

	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : global::Java.Lang.Object {
		public Bundle (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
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
