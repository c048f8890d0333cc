// Stand-in for Mono.Android's Android.Net bindings: managed peers of the in-process Java VM's objects (Jvm.Vm).
using System;
using Android.Runtime;

namespace Android.Net {

	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public class Uri : global::Java.Lang.Object {
		public Uri (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
