/*
 * Managed peer for the Java MotionEventAutomation$EventData class, exposing only what the runtime
 * needs to wrap an existing Java instance. All JNI lookups go through the static _members table,
 * which resolves the Java class by name. class_ref, ThresholdClass and ThresholdType are all read
 * from that table, so no per-instance class reference is held.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testing.Api.Automation {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testing.api.automation']/class[@name='MotionEventAutomation.EventData']"
	[global::Android.Runtime.Register ("com/telerik/testing/api/automation/MotionEventAutomation$EventData", DoNotGenerateAcw=true)]
	public partial class MotionEventAutomationEventData : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testing/api/automation/MotionEventAutomation$EventData", typeof (MotionEventAutomationEventData));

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
		protected MotionEventAutomationEventData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
