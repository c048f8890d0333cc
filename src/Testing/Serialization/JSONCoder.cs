/*
 * Gives managed code a typed wrapper for Java JSONCoder instances, with no callable members of its
 * own here. Unlike the interface invokers, it takes its class handle from static peer members
 * shared by all instances rather than from each object's runtime class. As a result it holds no
 * per-instance class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testing.Serialization {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testing.serialization']/class[@name='JSONCoder']"
	[global::Android.Runtime.Register ("com/telerik/testing/serialization/JSONCoder", DoNotGenerateAcw=true)]
	public partial class JSONCoder : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testing/serialization/JSONCoder", typeof (JSONCoder));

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
		protected JSONCoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
