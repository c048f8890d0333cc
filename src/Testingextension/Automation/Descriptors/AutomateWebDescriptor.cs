/*
 * Wraps a Java descriptor class so managed code can build it and call its performOperation over
 * JNI, and so Java can reach a managed subclass that overrides PerformOperation. The public
 * constructor creates the Java object, runs its constructor with a dependency provider, and binds
 * the returned handle to this instance. Every later call finds its Java method by name and JNI
 * signature through the static _members table. Calls coming from Java land in the static n_
 * handler, which turns raw handles into managed wrappers and then dispatches through the virtual
 * PerformOperation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testingextension.Automation.Descriptors {
	[global::Android.Runtime.Register ("com/telerik/testingextension/automation/descriptors/AutomateWebDescriptor", DoNotGenerateAcw=true)]
	public class AutomateWebDescriptor : global::Com.Telerik.Testingextension.Automation.QueryDescriptor {

		/// <summary>
		/// Returns the Java class handle held by _members. It hides the inherited member, so code
		/// that names this type gets this Java class rather than the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Each wrapper level supplies its own member table, so the signature strings below resolve
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the interop layer which Java class and managed type own this binding. When the
		/// runtime type is a managed subclass, virtual calls are made non-virtually on this class,
		/// so an override that calls base does not re-enter itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected AutomateWebDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built once when the type is initialised. The JNI class name must match the Java class
		/// exactly, or every field and method lookup through it fails.
		/// </summary>
		internal static readonly new Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telerik/testingextension/automation/descriptors/AutomateWebDescriptor", typeof (AutomateWebDescriptor));

		[global::Android.Runtime.Register (".ctor", "(Lcom/telerik/testing/DependencyProvider;)V", "")]
		public unsafe AutomateWebDescriptor (global::Com.Telerik.Testing.IDependencyProvider p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the Java side created the object and this constructor
			// is activating its managed peer. In that case no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null provider is sent as a null Java reference. A non-null provider must
				// derive from Java.Lang.Object, or the cast throws InvalidCastException.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// For the exact type, StartCreateInstance both allocates the object and runs its
				// constructor. For a managed subclass it only allocates the Java peer registered
				// for GetType(), and FinishCreateInstance runs the constructor after SetHandle has
				// bound it to this instance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", this, __args);
			} finally {
				// Keeps the provider's wrapper reachable until the JNI call returns, so its handle
				// stays valid while Java uses it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Holds the Java-to-managed delegate, created on first request and then reused.
		/// </summary>
		static Delegate cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on PerformOperation. The runtime asks for it when
		/// registering native methods for a managed subclass that overrides that method.
		/// </summary>
		static Delegate GetPerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_Handler ()
		{
			if (cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_ == null)
				cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_);
			return cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_;
		}

		/// <summary>
		/// Java passes borrowed references here, hence DoNotTransfer. The call goes through the
		/// virtual method, so a managed override runs.
		/// </summary>
		static void n_PerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_ (IntPtr env, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			AutomateWebDescriptor __this = global::Java.Lang.Object.GetObject<AutomateWebDescriptor> (env, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telerik.Testing.Api.Query.Query p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.Query> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback p1 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PerformOperation (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java implementation. A managed override calling base.PerformOperation lands
		/// here.
		/// </summary>
		[global::Android.Runtime.Register ("performOperation", "(Lcom/telerik/testing/api/query/Query;Lcom/telerik/testingextension/automation/Descriptor$Callback;)V", "GetPerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_Handler")]
		protected override unsafe void PerformOperation (global::Com.Telerik.Testing.Api.Query.Query p0, global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("performOperation.(Lcom/telerik/testing/api/query/Query;Lcom/telerik/testingextension/automation/Descriptor$Callback;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
