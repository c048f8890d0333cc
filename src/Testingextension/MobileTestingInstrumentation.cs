/*
 * Managed peer type for the Java class com/telerik/testingextension/MobileTestingInstrumentation,
 * a subclass of Android's Instrumentation with no bound members of its own. The static _members
 * entry ties that Java class name to this managed type and backs class_ref, ThresholdClass and
 * ThresholdType. The only constructor takes an existing handle and ownership flag, so instances
 * come from Java rather than being created in managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testingextension {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testingextension']/class[@name='MobileTestingInstrumentation']"
	[global::Android.Runtime.Register ("com/telerik/testingextension/MobileTestingInstrumentation", DoNotGenerateAcw=true)]
	public partial class MobileTestingInstrumentation : global::Android.App.Instrumentation {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testingextension/MobileTestingInstrumentation", typeof (MobileTestingInstrumentation));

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
		protected MobileTestingInstrumentation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
