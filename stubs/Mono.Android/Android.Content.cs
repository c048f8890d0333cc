// Stand-in for Mono.Android's Android.Content bindings: managed peers of the in-process Java VM's objects (Jvm.Vm).
using System;
using Android.Runtime;

namespace Android.Content {

	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : global::Java.Lang.Object {
		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public virtual ContentResolver ContentResolver => Jni.Invoke<ContentResolver> (this, "getContentResolver", "()Landroid/content/ContentResolver;");

		public virtual bool StartInstrumentation (ComponentName className, string profileFile, global::Android.OS.Bundle arguments) =>
			(bool) Jni.Invoke<object> (this, "startInstrumentation", "(Landroid/content/ComponentName;Ljava/lang/String;Landroid/os/Bundle;)Z", className, profileFile, arguments);
	}

	[Register ("android/content/ComponentName", DoNotGenerateAcw = true)]
	public sealed class ComponentName : global::Java.Lang.Object {
		public ComponentName (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public ComponentName (string pkg, string cls) : base (Jvm.Vm.NewRef (new android.content.ComponentName (pkg, cls)), JniHandleOwnership.TransferLocalRef) {}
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
