/*
 * Wraps a Java checked exception that managed code obtains only through the static
 * CreateWithMessage factory, which takes a message string. The protected constructor wraps an
 * exception reference that already exists on the Java side, and _members supplies the class
 * lookups for both paths.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testing.Api {
	/// <java-name>
	/// com/telerik/testing/api/JavascriptException
	/// </java-name>
	[global::Android.Runtime.Register ("com/telerik/testing/api/JavascriptException", DoNotGenerateAcw=true)]
	public partial class JavascriptException : global::Java.Lang.Exception {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected JavascriptException (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/telerik/testing/api/JavascriptException", typeof (JavascriptException));



		[Register ("createWithMessage", "(Ljava/lang/String;)Lcom/telerik/testing/api/JavascriptException;", "")]
		public static unsafe global::Com.Telerik.Testing.Api.JavascriptException CreateWithMessage (string p0)
		{
			// The message becomes a Java string local reference. The factory's result is wrapped
			// with ownership of its local reference, and the message string is deleted in finally,
			// even if the call throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createWithMessage.(Ljava/lang/String;)Lcom/telerik/testing/api/JavascriptException;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.JavascriptException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
