/*
 * Managed peer for the Java JavaScriptRecCallback class that only lets the runtime wrap existing
 * Java instances; it has no public constructor and no members of its own. The Java class and its
 * managed type are resolved through the static _members table, which also supplies class_ref,
 * ThresholdClass and ThresholdType.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testing.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='JavaScriptRecCallback']"
	[global::Android.Runtime.Register ("com/telerik/testing/api/JavaScriptRecCallback", DoNotGenerateAcw=true)]
	public partial class JavaScriptRecCallback : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testing/api/JavaScriptRecCallback", typeof (JavaScriptRecCallback));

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

		// Used by the runtime to wrap an existing Java instance.
		protected JavaScriptRecCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
