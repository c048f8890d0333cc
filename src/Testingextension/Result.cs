/*
 * Managed peer type for the Java class com/telerik/testingextension/Result, carrying only the
 * binding plumbing. The static _members entry maps that Java class name to this type and backs
 * class_ref, ThresholdClass and ThresholdType. The only constructor takes an existing handle and
 * ownership flag, so a Result always wraps a Java object made elsewhere.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testingextension {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testingextension']/class[@name='Result']"
	[global::Android.Runtime.Register ("com/telerik/testingextension/Result", DoNotGenerateAcw=true)]
	public partial class Result : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testingextension/Result", typeof (Result));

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

		// Protected, so subclasses such as CloseResult can chain to it.
		protected Result (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
