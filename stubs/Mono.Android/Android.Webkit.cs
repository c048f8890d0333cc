// Stand-in for Mono.Android's Android.Webkit bindings: managed peers of the in-process Java VM's objects (Jvm.Vm).
using System;
using Android.Runtime;

namespace Android.Webkit {

	[Register ("android/webkit/WebView", DoNotGenerateAcw = true)]
	public class WebView : global::Android.Views.View {
		public WebView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
