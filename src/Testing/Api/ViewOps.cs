/*
 * Wraps a Java helper class with a public parameterless constructor and one static method,
 * GetIdName. GetIdName passes an Android View to Java and returns the string the Java side
 * produces. Member lookups and calls go through the static _members table, keyed by class name and
 * JNI signature.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testing.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='ViewOps']"
	[global::Android.Runtime.Register ("com/telerik/testing/api/ViewOps", DoNotGenerateAcw=true)]
	public partial class ViewOps : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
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

		/// <summary>
		/// Used when wrapping an existing Java reference, with transfer giving handle ownership.
		/// </summary>
		protected ViewOps (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/telerik/testing/api/ViewOps", typeof (ViewOps));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='ViewOps']/constructor[@name='ViewOps' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ViewOps () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Null arguments match the empty "()V" constructor signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='ViewOps']/method[@name='getIdName' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("getIdName", "(Landroid/view/View;)Ljava/lang/String;", "")]
		public static unsafe string GetIdName (global::Android.Views.View p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view is sent to Java as a null reference instead of failing on the
				// managed side.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getIdName.(Landroid/view/View;)Ljava/lang/String;", __args);
				// GetString turns the returned local reference into a managed string and takes
				// ownership of that reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the view wrapper reachable until the JNI call returns, so its handle stays
				// valid during the call.
				GC.KeepAlive (p0);
			}
		}

	}
}
