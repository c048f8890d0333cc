// Stand-in for Mono.Android's Java.Util bindings: managed peers of the in-process Java VM's objects (Jvm.Vm).
using System;
using Android.Runtime;

namespace Java.Util {

	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public class Date : global::Java.Lang.Object {
		public Date (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public Date (long date) : base (Jvm.Vm.NewRef (new java.util.Date (date)), JniHandleOwnership.TransferLocalRef) {}
	}
}
