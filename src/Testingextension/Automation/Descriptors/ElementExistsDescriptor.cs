/*
 * Binds a Java descriptor that checks for an element, exposing construction and performOperation
 * to managed code over JNI. The constructor makes the Java object from a dependency provider and
 * keeps this instance as its managed peer. performOperation runs in both directions: managed calls
 * go to Java through _members, and Java calls on a managed subclass come back through a cached
 * delegate and a static handler into the virtual method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testingextension.Automation.Descriptors {
	[global::Android.Runtime.Register ("com/telerik/testingextension/automation/descriptors/ElementExistsDescriptor", DoNotGenerateAcw=true)]
	public class ElementExistsDescriptor : global::Com.Telerik.Testingextension.Automation.QueryDescriptor {

		/// <summary>
		/// Class handle taken from the member table. It hides the base definition so this type
		/// reports its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Subclass-specific table, needed so that InvokeVirtualVoidMethod below looks up the
		/// method on this class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The interop layer compares the instance's runtime type with ThresholdType to decide
		/// between virtual and non-virtual JNI dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called by the runtime when a Java reference of this class must be presented as a managed
		/// object.
		/// </summary>
		protected ElementExistsDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Keyed by the JNI class name. A mismatch with the Java class makes every lookup through
		/// this table fail.
		/// </summary>
		internal static readonly new Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telerik/testingextension/automation/descriptors/ElementExistsDescriptor", typeof (ElementExistsDescriptor));

		[global::Android.Runtime.Register (".ctor", "(Lcom/telerik/testing/DependencyProvider;)V", "")]
		public unsafe ElementExistsDescriptor (global::Com.Telerik.Testing.IDependencyProvider p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object was created first and is being tied to
			// this instance, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The provider must be a Java.Lang.Object subclass for this cast. A null provider
				// is sent as a null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Creates the Java object with the constructor taking one provider argument.
				// SetHandle then moves the returned local reference into this instance's handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", this, __args);
			} finally {
				// Holds the provider's wrapper alive through both JNI calls.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached on first use so the runtime gets the same delegate each time it asks.
		/// </summary>
		static Delegate cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name from the Register attribute when a managed subclass overriding
		/// PerformOperation is registered with Java.
		/// </summary>
		static Delegate GetPerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_Handler ()
		{
			if (cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_ == null)
				cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_);
			return cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_;
		}

		/// <summary>
		/// Java owns the references passed in, so they are wrapped with DoNotTransfer. Calling the
		/// virtual method routes to any managed override.
		/// </summary>
		static void n_PerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_ (IntPtr env, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ElementExistsDescriptor __this = global::Java.Lang.Object.GetObject<ElementExistsDescriptor> (env, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telerik.Testing.Api.Query.Query p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.Query> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback p1 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PerformOperation (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed calls go to the Java method. An override that calls base ends up here, and the
		/// threshold logic keeps that call from looping back.
		/// </summary>
		[global::Android.Runtime.Register ("performOperation", "(Lcom/telerik/testing/api/query/Query;Lcom/telerik/testingextension/automation/Descriptor$Callback;)V", "GetPerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_Handler")]
		protected override unsafe void PerformOperation (global::Com.Telerik.Testing.Api.Query.Query p0, global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback p1)
		{
			try {
				// Two JNI argument slots, filled in the order of the Java signature: the query,
				// then the callback.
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
