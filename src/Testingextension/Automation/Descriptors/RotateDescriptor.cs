/*
 * Lets managed code create a Java rotate descriptor and run its operation on a query and a
 * callback. The constructor binds this wrapper to a new Java instance through _members, and
 * PerformOperation forwards both arguments to that instance. For a managed subclass that overrides
 * PerformOperation, Java calls back through the static handler and the n_ method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testingextension.Automation.Descriptors
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testingextension.automation.descriptors']/class[@name='RotateDescriptor']"
	[global::Android.Runtime.Register ("com/telerik/testingextension/automation/descriptors/RotateDescriptor", DoNotGenerateAcw=true)]
	public class RotateDescriptor : global::Com.Telerik.Testingextension.Automation.QueryDescriptor {

		/// <summary>
		/// Lookup table for this Java class; constructor and method calls resolve their Java
		/// members through it by signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testingextension/automation/descriptors/RotateDescriptor", typeof (RotateDescriptor));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's table rather than the base class's, so lookups made through the
		/// instance use this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this exact binding type, so the runtime can tell
		/// it from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; transfer says who owns
		/// javaReference afterwards.
		/// </summary>
		protected RotateDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telerik.testingextension.automation.descriptors']/class[@name='RotateDescriptor']/constructor[@name='RotateDescriptor' and count(parameter)=1 and parameter[1][@type='com.telerik.testing.DependencyProvider']]"
		[Register (".ctor", "(Lcom/telerik/testing/DependencyProvider;)V", "")]
		public unsafe RotateDescriptor (global::Com.Telerik.Testing.IDependencyProvider p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means Java created the object and this peer is bound to it,
			// so nothing more is allocated.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// this.GetType() lets a managed subclass get a Java instance of its own registered
				// class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", this.GetType (), __args);
				// The handle is set before FinishCreateInstance so that the Java constructor can
				// reach this peer; the peer owns the reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", this, __args);
			} finally {
				// p0 stays reachable until the Java constructor returns.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_;
		/// <summary>
		/// Named in the Register attribute; the runtime gets the native entry point from it when a
		/// subclass overrides PerformOperation, and builds the delegate on first use only.
		/// </summary>
		static Delegate GetPerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_Handler ()
		{
			if (cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_ == null)
				cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_);
			return cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_;
		}

		/// <summary>
		/// Reached from Java for an overriding instance; the references stay owned by Java, hence
		/// DoNotTransfer.
		/// </summary>
		static void n_PerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptors.RotateDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.Query> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PerformOperation (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingextension.automation.descriptors']/class[@name='RotateDescriptor']/method[@name='performOperation' and count(parameter)=2 and parameter[1][@type='com.telerik.testing.api.query.Query'] and parameter[2][@type='com.telerik.testingextension.automation.Descriptor.Callback']]"
		[Register ("performOperation", "(Lcom/telerik/testing/api/query/Query;Lcom/telerik/testingextension/automation/Descriptor$Callback;)V", "GetPerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_Handler")]
		protected override unsafe void PerformOperation (global::Com.Telerik.Testing.Api.Query.Query p0, global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The string is method name plus JNI signature; null arguments reach Java as null.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("performOperation.(Lcom/telerik/testing/api/query/Query;Lcom/telerik/testingextension/automation/Descriptor$Callback;)V", this, __args);
			} finally {
				// p0 and p1 are held until the call ends, since Java received only their raw
				// handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
