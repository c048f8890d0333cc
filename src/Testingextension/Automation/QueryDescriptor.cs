/*
 * Binds an abstract Java descriptor that keeps a query object in a Java instance field and leaves
 * performOperation to subclasses. Managed code reads and writes that field through the Query
 * property, asks Java for a target query with GetTargetForQuery, and passes a query to
 * setJsonQuery. Each of these calls crosses JNI by name and signature through the static _members
 * table. Java calls into managed overrides arrive at static n_ handlers whose delegates are
 * created lazily and cached. QueryDescriptorInvoker is the concrete wrapper for Java instances
 * that have no managed type of their own, and it forwards the abstract method straight to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testingextension.Automation {
	[global::Android.Runtime.Register ("com/telerik/testingextension/automation/QueryDescriptor", DoNotGenerateAcw=true)]
	public abstract class QueryDescriptor : global::Com.Telerik.Testingextension.Automation.Descriptor {
		/// <summary>
		/// Mirrors a Java constant. As a C# const its value is copied into calling code at compile
		/// time.
		/// </summary>
		[global::Android.Runtime.Register ("kQUERY")]
		protected const string KQUERY = "query";
		/// <summary>
		/// Also copied into callers at compile time, so changing it here has no effect on
		/// already-built callers until they are rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("sWaitForControlTimeoutMs")]
		public const long SWaitForControlTimeoutMs = 3000L;

		/// <summary>
		/// JNI handle of the abstract Java class, taken from the member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the interop layer this type owns the binding, so calls from managed subclasses go
		/// non-virtually to this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The abstract class itself is only instantiated through
		/// subclasses or the invoker below.
		/// </summary>
		protected QueryDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared by every field and method lookup in this class. Subclasses hide it with their own
		/// tables.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telerik/testingextension/automation/QueryDescriptor", typeof (QueryDescriptor));

		/// <summary>
		/// Reads and writes the Java field named query directly on every access, with no managed
		/// copy kept.
		/// </summary>
		[global::Android.Runtime.Register ("query")]
		protected global::Com.Telerik.Testing.Api.Query.Query Query {
			get {
				// The getter takes over the local reference from the field read, reusing an
				// existing wrapper when one is tied to that Java object.
				return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.Query> (_members.InstanceFields.GetObjectValue ("query.Lcom/telerik/testing/api/query/Query;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter makes a local reference, stores it in the field, and deletes the
				// local reference in finally so repeated sets do not fill the JNI local reference
				// table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("query.Lcom/telerik/testing/api/query/Query;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/telerik/testing/DependencyProvider;)V", "")]
		public unsafe QueryDescriptor (global::Com.Telerik.Testing.IDependencyProvider p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Because the class is abstract, this only runs beneath a managed subclass
			// constructor. It stops when the Java object already exists.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Allocates the Java peer registered for the runtime type from GetType(), then binds
			// it to this instance before the Java constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", this, __args);
		}

		/// <summary>
		/// Delegate cache for Java calls into a managed override of getTargetForQuery.
		/// </summary>
		static Delegate cb_getTargetForQuery_J;
#pragma warning disable 0169
		static Delegate GetGetTargetForQuery_JHandler ()
		{
			if (cb_getTargetForQuery_J == null)
				cb_getTargetForQuery_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetTargetForQuery_J);
			return cb_getTargetForQuery_J;
		}

		/// <summary>
		/// Hands Java a new local reference it owns for the managed result. A null result goes back
		/// as a null reference.
		/// </summary>
		static IntPtr n_GetTargetForQuery_J (IntPtr env, IntPtr native__this, long p0)
		{
			QueryDescriptor __this = global::Java.Lang.Object.GetObject<QueryDescriptor> (env, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetTargetForQuery (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the long as a JNI J argument; for example, GetTargetForQuery(3000) passes 3000 in
		/// the single slot. The returned local reference is taken over by the wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("getTargetForQuery", "(J)Lcom/telerik/testing/api/query/Query;", "GetGetTargetForQuery_JHandler")]
		public virtual unsafe global::Com.Telerik.Testing.Api.Query.Query GetTargetForQuery (long p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTargetForQuery.(J)Lcom/telerik/testing/api/query/Query;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into a managed PerformOperation override.
		/// </summary>
		static Delegate cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_;
#pragma warning disable 0169
		static Delegate GetPerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_Handler ()
		{
			if (cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_ == null)
				cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_);
			return cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_;
		}

		/// <summary>
		/// Wraps the borrowed Java references without taking ownership, then dispatches virtually
		/// to the subclass implementation.
		/// </summary>
		static void n_PerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_ (IntPtr env, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			QueryDescriptor __this = global::Java.Lang.Object.GetObject<QueryDescriptor> (env, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telerik.Testing.Api.Query.Query p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.Query> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback p1 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PerformOperation (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed subclasses must implement this. The Register attribute ties the Java method to
		/// the handler above, so Java calls reach the override.
		/// </summary>
		[global::Android.Runtime.Register ("performOperation", "(Lcom/telerik/testing/api/query/Query;Lcom/telerik/testingextension/automation/Descriptor$Callback;)V", "GetPerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_Handler")]
		protected abstract void PerformOperation (global::Com.Telerik.Testing.Api.Query.Query p0, global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback p1);

		/// <summary>
		/// Delegate cache for Java calls into a managed SetJsonQuery override.
		/// </summary>
		static Delegate cb_setJsonQuery_Lcom_telerik_testing_api_query_Query_;
#pragma warning disable 0169
		static Delegate GetSetJsonQuery_Lcom_telerik_testing_api_query_Query_Handler ()
		{
			if (cb_setJsonQuery_Lcom_telerik_testing_api_query_Query_ == null)
				cb_setJsonQuery_Lcom_telerik_testing_api_query_Query_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetJsonQuery_Lcom_telerik_testing_api_query_Query_);
			return cb_setJsonQuery_Lcom_telerik_testing_api_query_Query_;
		}

		/// <summary>
		/// Resolves this and the query from borrowed references, then calls the virtual method so
		/// an override runs.
		/// </summary>
		static void n_SetJsonQuery_Lcom_telerik_testing_api_query_Query_ (IntPtr env, IntPtr native__this, IntPtr native_p0)
		{
			QueryDescriptor __this = global::Java.Lang.Object.GetObject<QueryDescriptor> (env, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telerik.Testing.Api.Query.Query p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.Query> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetJsonQuery (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the query as a single JNI reference, or a null reference when it is null, and
		/// calls the Java method through the threshold-aware virtual path.
		/// </summary>
		[global::Android.Runtime.Register ("setJsonQuery", "(Lcom/telerik/testing/api/query/Query;)V", "GetSetJsonQuery_Lcom_telerik_testing_api_query_Query_Handler")]
		public virtual unsafe void SetJsonQuery (global::Com.Telerik.Testing.Api.Query.Query p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setJsonQuery.(Lcom/telerik/testing/api/query/Query;)V", this, __args);
			} finally {
			}
		}

	}

	/// <summary>
	/// Concrete wrapper the runtime uses when a Java object must be presented as the abstract
	/// QueryDescriptor and no more specific managed type matches. It adds only the forwarding for
	/// the abstract method.
	/// </summary>
	[global::Android.Runtime.Register ("com/telerik/testingextension/automation/QueryDescriptor", DoNotGenerateAcw=true)]
	internal class QueryDescriptorInvoker : QueryDescriptor {
		/// <summary>
		/// Receives the handle and ownership mode from the runtime and passes both to the base
		/// wrapper constructor.
		/// </summary>
		public QueryDescriptorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Uses its own table so lookups and the threshold type refer to this invoker rather than
		/// the abstract class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("performOperation", "(Lcom/telerik/testing/api/query/Query;Lcom/telerik/testingextension/automation/Descriptor$Callback;)V", "GetPerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_Handler")]
		protected override unsafe void PerformOperation (global::Com.Telerik.Testing.Api.Query.Query p0, global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// InvokeAbstractVoidMethod dispatches virtually on the Java object, so the Java
				// subclass's own implementation runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("performOperation.(Lcom/telerik/testing/api/query/Query;Lcom/telerik/testingextension/automation/Descriptor$Callback;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// A plain member table for the same Java class, paired with the invoker's managed type.
		/// </summary>
		internal static readonly new Java.Interop.JniPeerMembers _members = new JniPeerMembers ("com/telerik/testingextension/automation/QueryDescriptor", typeof (QueryDescriptorInvoker));
	}
}
