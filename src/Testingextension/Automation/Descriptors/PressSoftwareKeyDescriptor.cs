/*
 * Lets managed code create a Java software-key descriptor and run its operation on a query and a
 * callback. The constructor binds this wrapper to a new Java instance, and PerformOperation then
 * sends both arguments to it through the shared _members table. When a managed subclass overrides
 * PerformOperation, Java enters through the static handler and n_ method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testingextension.Automation.Descriptors
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testingextension.automation.descriptors']/class[@name='PressSoftwareKeyDescriptor']"
	[global::Android.Runtime.Register ("com/telerik/testingextension/automation/descriptors/PressSoftwareKeyDescriptor", DoNotGenerateAcw=true)]
	public class PressSoftwareKeyDescriptor : global::Com.Telerik.Testingextension.Automation.QueryDescriptor {

		/// <summary>
		/// Lookup table for this Java class; the constructor and PerformOperation resolve their
		/// Java members in it by signature string.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testingextension/automation/descriptors/PressSoftwareKeyDescriptor", typeof (PressSoftwareKeyDescriptor));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's table, so runtime lookups on the instance use this Java class and
		/// not the base descriptor.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify this exact binding type, so the runtime can
		/// distinguish it from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected PressSoftwareKeyDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telerik.testingextension.automation.descriptors']/class[@name='PressSoftwareKeyDescriptor']/constructor[@name='PressSoftwareKeyDescriptor' and count(parameter)=1 and parameter[1][@type='com.telerik.testing.DependencyProvider']]"
		[Register (".ctor", "(Lcom/telerik/testing/DependencyProvider;)V", "")]
		public unsafe PressSoftwareKeyDescriptor (global::Com.Telerik.Testing.IDependencyProvider p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Base received IntPtr.Zero, so a non-zero handle means the peer is already bound and
			// a second Java object must not be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// this.GetType() is passed so a managed subclass is created as its own registered
				// Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", this.GetType (), __args);
				// The handle must be set before FinishCreateInstance so that the Java constructor
				// can reach this peer; TransferLocalRef makes the peer own the reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the Java constructor returns.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_;
		/// <summary>
		/// The runtime calls this by the name in the Register attribute once a subclass overrides
		/// PerformOperation; it builds the delegate the first time and returns the same one
		/// afterwards.
		/// </summary>
		static Delegate GetPerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_Handler ()
		{
			if (cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_ == null)
				cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_);
			return cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_;
		}

		/// <summary>
		/// Entry from Java for an overriding instance; DoNotTransfer leaves the three references
		/// with the Java caller.
		/// </summary>
		static void n_PerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptors.PressSoftwareKeyDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.Query> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PerformOperation (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingextension.automation.descriptors']/class[@name='PressSoftwareKeyDescriptor']/method[@name='performOperation' and count(parameter)=2 and parameter[1][@type='com.telerik.testing.api.query.Query'] and parameter[2][@type='com.telerik.testingextension.automation.Descriptor.Callback']]"
		[Register ("performOperation", "(Lcom/telerik/testing/api/query/Query;Lcom/telerik/testingextension/automation/Descriptor$Callback;)V", "GetPerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_Handler")]
		protected override unsafe void PerformOperation (global::Com.Telerik.Testing.Api.Query.Query p0, global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Null p0 or p1 arrives in Java as null; a non-null argument that is not a
				// Java.Lang.Object makes its cast throw before the call.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("performOperation.(Lcom/telerik/testing/api/query/Query;Lcom/telerik/testingextension/automation/Descriptor$Callback;)V", this, __args);
			} finally {
				// Both wrappers stay alive until performOperation returns.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
