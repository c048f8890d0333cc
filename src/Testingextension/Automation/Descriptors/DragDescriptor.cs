/*
 * Binds a Java drag descriptor so managed code can construct it with a dependency provider and
 * invoke performOperation across JNI. Java reaches a managed override of that method through a
 * cached delegate and a static handler. A nested sealed enum wrapper exposes two Java enum
 * constants, DragToDisplacement and DragToPoint, and reads them from static fields each time they
 * are accessed. Every member lookup goes through a static table keyed by the exact JNI class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testingextension.Automation.Descriptors {
	[global::Android.Runtime.Register ("com/telerik/testingextension/automation/descriptors/DragDescriptor", DoNotGenerateAcw=true)]
	public class DragDescriptor : global::Com.Telerik.Testingextension.Automation.QueryDescriptor {

		/// <summary>
		/// Java class handle for this binding. It is declared new so it does not resolve to the
		/// base class's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overrides the table used for instance calls, so method signatures resolve on this Java
		/// class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this decides when virtual calls from a managed subclass
		/// must go non-virtually to this Java class to avoid recursion.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The runtime calls it with a handle and an
		/// ownership mode.
		/// </summary>
		protected DragDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Created at type initialisation. It hides the base table so lookups use this class's JNI
		/// name.
		/// </summary>
		internal static readonly new Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telerik/testingextension/automation/descriptors/DragDescriptor", typeof (DragDescriptor));

		[global::Android.Runtime.Register (".ctor", "(Lcom/telerik/testing/DependencyProvider;)V", "")]
		public unsafe DragDescriptor (global::Com.Telerik.Testing.IDependencyProvider p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When activation from Java has already set the handle, the Java object exists and is
			// not created again.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null provider goes over as a null reference. A provider that is not a
				// Java.Lang.Object makes the cast throw.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Allocates the Java peer for GetType(). SetHandle binds it before
				// FinishCreateInstance runs the Java constructor where that is still pending.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", this, __args);
			} finally {
				// The provider's wrapper must stay reachable while Java holds its handle during
				// construction.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Lazily created delegate shared by every instance. It is filled on the first request from
		/// the runtime.
		/// </summary>
		static Delegate cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute below.
		/// Renaming it breaks native registration for managed overrides.
		/// </summary>
		static Delegate GetPerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_Handler ()
		{
			if (cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_ == null)
				cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_);
			return cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_;
		}

		/// <summary>
		/// Converts the Java-side this and both arguments into managed wrappers without taking
		/// ownership, then calls the virtual method.
		/// </summary>
		static void n_PerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_ (IntPtr env, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DragDescriptor __this = global::Java.Lang.Object.GetObject<DragDescriptor> (env, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telerik.Testing.Api.Query.Query p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.Query> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback p1 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PerformOperation (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java's performOperation with the query and callback as JNI references, in
		/// declared order.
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
				// The query and callback are kept alive until the Java call has returned.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Java enum wrapper. Because it is sealed and its constructor is internal, managed code
		/// only gets instances from the static properties or from Java.
		/// </summary>
		[global::Android.Runtime.Register ("com/telerik/testingextension/automation/descriptors/DragDescriptor$DragDescriptorType", DoNotGenerateAcw=true)]
		public sealed class DragDescriptorType : global::Java.Lang.Enum {

			[global::Android.Runtime.Register ("DragToDisplacement")]
			public static global::Com.Telerik.Testingextension.Automation.Descriptors.DragDescriptor.DragDescriptorType DragToDisplacement {
				get {
					// The id is the field name, a dot, and the field's JNI type. A misspelt id
					// fails only when the property is read.
					const string __id = "DragToDisplacement.Lcom/telerik/testingextension/automation/descriptors/DragDescriptor$DragDescriptorType;";

					// Reads the static field anew on each access; nothing is cached on the managed
					// side.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// GetObject reuses the wrapper already tied to that Java object if there is
					// one, otherwise it creates a new one. Either way it takes over the local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptors.DragDescriptor.DragDescriptorType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("DragToPoint")]
			public static global::Com.Telerik.Testingextension.Automation.Descriptors.DragDescriptor.DragDescriptorType DragToPoint {
				get {
					// Same lookup as DragToDisplacement, for the other constant of the enum.
					const string __id = "DragToPoint.Lcom/telerik/testingextension/automation/descriptors/DragDescriptor$DragDescriptorType;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptors.DragDescriptor.DragDescriptorType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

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

			/// <summary>
			/// Only the runtime creates these, when wrapping an enum reference that comes from
			/// Java.
			/// </summary>
			internal DragDescriptorType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The member table for the nested enum class, used here only for static field reads.
			/// </summary>
			internal static readonly new Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telerik/testingextension/automation/descriptors/DragDescriptor$DragDescriptorType", typeof (DragDescriptor.DragDescriptorType));
		}
	}
}
