/*
 * Binds a Java class whose static methods take a string together with a JavaScriptRecCallback,
 * return a JavaScriptRecCallback for a string, and report an int from size. Each static call goes
 * through _members.StaticMethods by JNI name and signature, and the managed side keeps no state of
 * its own. The public constructor creates a Java instance, but none of the static members use it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testing.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='JavaScriptCallBackList']"
	[global::Android.Runtime.Register ("com/telerik/testing/api/JavaScriptCallBackList", DoNotGenerateAcw=true)]
	public partial class JavaScriptCallBackList : global::Java.Lang.Object {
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

		protected JavaScriptCallBackList (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// JNI name and signature strings in the methods below are resolved against the Java class
		/// named here.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/telerik/testing/api/JavaScriptCallBackList", typeof (JavaScriptCallBackList));
				// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='JavaScriptCallBackList']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.telerik.testing.api.JavaScriptRecCallback']]"
		[Register ("add", "(Ljava/lang/String;Lcom/telerik/testing/api/JavaScriptRecCallback;)V", "")]
		public static unsafe void Add (string p0, global::Com.Telerik.Testing.Api.JavaScriptRecCallback p1)
		{
			// The key becomes a Java string local reference, which is deleted in finally whether
			// or not the call succeeds.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null callback is passed to Java as a null reference.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.StaticMethods.InvokeVoidMethod ("add.(Ljava/lang/String;Lcom/telerik/testing/api/JavaScriptRecCallback;)V", __args);
			} finally {
				// Keeps the callback's managed wrapper reachable until the Java call has returned,
				// so its handle cannot be collected while Java is still using it.
				global::System.GC.KeepAlive (p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}


				// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='JavaScriptCallBackList']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("get", "(Ljava/lang/String;)Lcom/telerik/testing/api/JavaScriptRecCallback;", "")]
		public static unsafe global::Com.Telerik.Testing.Api.JavaScriptRecCallback Get (string p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// InvokeObjectMethod returns a local reference to whatever Java returns for this
				// key.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("get.(Ljava/lang/String;)Lcom/telerik/testing/api/JavaScriptRecCallback;", __args);
				// TransferLocalRef hands the returned local reference to the managed wrapper; a
				// null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.JavaScriptRecCallback> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='JavaScriptCallBackList']/constructor[@name='JavaScriptCallBackList' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe JavaScriptCallBackList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the Java object already exists, the constructor returns without creating another
			// one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The no-argument constructor needs no argument buffer, so null is passed for both
				// create steps.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		

		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='JavaScriptCallBackList']/method[@name='size' and count(parameter)=0]"
		[Register ("size", "()I", "")]
		public static unsafe int Size ()
		{
			try {
				// The Java int is returned unchanged; the empty finally has nothing to release.
				int __ret = _members.StaticMethods.InvokeInt32Method ("size.()I", null);
				return __ret;
			} finally {
			}
		}

	}
}
