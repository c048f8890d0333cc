// Stand-in for Mono.Android's Android.Content bindings: managed peers of the in-process Java VM's objects (Jvm.Vm).
using System;
using Android.Runtime;

namespace Android.Content {

	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : global::Java.Lang.Object {
		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public virtual ContentResolver ContentResolver => Jni.Invoke<ContentResolver> (this, "getContentResolver", "()Landroid/content/ContentResolver;");
	}

	[Register ("android/content/ContentResolver", DoNotGenerateAcw = true)]
	public class ContentResolver : global::Java.Lang.Object {
		public ContentResolver (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

// src opens this namespace; PackageManager is its one type here.
namespace Android.Content.Pm {

	[Register ("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
	public abstract class PackageManager : global::Java.Lang.Object {
		protected PackageManager (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
