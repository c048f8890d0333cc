/*
 * Gives the runtime a non-abstract type to create when a Java Descriptor object with no managed
 * subclass must be wrapped. Every call still goes through the base class's JNI wrappers.
 */
using System;
using Android.Runtime;

namespace Com.Telerik.Testingextension.Automation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testingextension.automation']/class[@name='Descriptor']"
	[global::Android.Runtime.Register ("com/telerik/testingextension/automation/Descriptor", DoNotGenerateAcw=true)]
	internal class DescriptorInvoker : Descriptor {

		public DescriptorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Keyed to this invoker type, so the runtime treats it as the bound type itself when
		/// choosing how to dispatch calls.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/telerik/testingextension/automation/Descriptor", typeof (DescriptorInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
