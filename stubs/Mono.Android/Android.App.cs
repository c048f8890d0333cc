// Stand-in for Mono.Android's Android.App bindings: managed peers of the in-process Java VM's objects (Jvm.Vm).
using System;
using Android.Runtime;

namespace Android.App {

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : global::Android.Content.Context {
		public Activity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Read-only in this stub, while Mono.Android's Activity.Title also has a setter.
		/// </summary>
		public string Title => Jni.Invoke<string> (this, "getTitle", "()Ljava/lang/CharSequence;");
	}

	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : global::Android.Content.Context {
		public Application (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>The app's process-wide context.</summary>
		public static global::Android.Content.Context Context => GetObject<global::Android.Content.Context> (Jvm.Vm.NewRef (android.app.Application.current), JniHandleOwnership.TransferLocalRef);
	}

	[Register ("android/app/Instrumentation", DoNotGenerateAcw = true)]
	public class Instrumentation : global::Java.Lang.Object {
		public Instrumentation (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
