// Stand-in for Mono.Android's Org.Json bindings: managed peers of the in-process Java VM's objects (Jvm.Vm).
using System;
using Android.Runtime;

namespace Org.Json {

	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public class JSONObject : global::Java.Lang.Object {
		public JSONObject (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
