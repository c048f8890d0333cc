/*
 * Connects managed code to a Java query-descriptor class through this subclass of QueryDescriptor.
 * Constructing it creates the Java object and runs its constructor. Calling PerformOperation sends
 * the query and callback to the Java performOperation over JNI. In the other direction, when Java
 * calls performOperation on an instance, the registered native handler finds the managed peer and
 * calls the managed PerformOperation, so a managed override runs. All Java class and method
 * lookups for this type go through the shared static _members table.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Telerik.Testingextension.Automation.Descriptors
{
	/// <summary>
	/// DoNotGenerateAcw means the Java class already exists, so this attribute only maps the
	/// managed type onto it and no Java wrapper class is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/telerik/testingextension/automation/descriptors/ElementVisibleDescriptor", DoNotGenerateAcw=true)]
	public class ElementVisibleDescriptor : global::Com.Telerik.Testingextension.Automation.QueryDescriptor {
		/// <summary>
		/// Holds the native-callable delegate for performOperation. It is built on the first
		/// request and reused after that, so a null value only means no one has asked for it yet.
		/// </summary>
		static Delegate cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on PerformOperation. The runtime asks
		/// for this delegate when a managed subclass overrides PerformOperation and the Java method
		/// has to be routed into managed code.
		/// </summary>
		static Delegate GetPerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_Handler ()
		{
			if (cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_ == null)
				cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_);
			return cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_;
		}

		/// <summary>
		/// Entry point for calls from Java. It resolves managed peers for the Java this, query and
		/// callback with DoNotTransfer, because those references still belong to the Java caller.
		/// It then dispatches through the virtual PerformOperation, so the most-derived managed
		/// override handles the call.
		/// </summary>
		static void n_PerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Telerik.Testingextension.Automation.Descriptors.ElementVisibleDescriptor __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptors.ElementVisibleDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telerik.Testing.Api.Query.Query p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.Query> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback p1 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PerformOperation (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The new modifier hides the base class table, so JNI class and method IDs for this type
		/// are looked up and cached against this Java class instead of the parent's.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testingextension/automation/descriptors/ElementVisibleDescriptor", typeof (ElementVisibleDescriptor));

		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base Java.Lang.Object code reads this property, so returning this type's table makes
		/// its JNI calls resolve against this Java class.
		/// </summary>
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
		/// The runtime uses this to wrap a Java instance that already exists. transfer says whether
		/// the wrapper takes ownership of javaReference or only borrows it.
		/// </summary>
		protected ElementVisibleDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/telerik/testing/DependencyProvider;)V", "")]
		public unsafe ElementVisibleDescriptor (global::Com.Telerik.Testing.IDependencyProvider p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set when the Java side created this object and attached it
			// during the base constructor. Returning here avoids creating a second Java instance
			// for the same peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StartCreateInstance allocates the Java object for the runtime type, which may be
				// a subclass. SetHandle must come before FinishCreateInstance so the constructor
				// call has a target. A null p0 is passed to Java as null.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the JNI calls finish, so the handle copied into __args
				// stays valid while Java uses it.
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("performOperation", "(Lcom/telerik/testing/api/query/Query;Lcom/telerik/testingextension/automation/Descriptor$Callback;)V", "GetPerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_Handler")]
		protected override unsafe void PerformOperation (global::Com.Telerik.Testing.Api.Query.Query p0, global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback p1)
		{
			try {
				// Both arguments go to Java as raw handles, and a null managed argument becomes a
				// Java null. InvokeVirtualVoidMethod dispatches virtually for this exact type and
				// non-virtually for a managed subclass. The non-virtual path stops an override
				// that calls base from looping back through the native handler.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("performOperation.(Lcom/telerik/testing/api/query/Query;Lcom/telerik/testingextension/automation/Descriptor$Callback;)V", this, __args);
			} finally {
				// Both managed arguments are kept alive past the Java call because only their
				// handles, not the objects, sit in __args.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
