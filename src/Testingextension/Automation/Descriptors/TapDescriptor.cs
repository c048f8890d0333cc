/*
 * Binds the Java class TapDescriptor and its nested enum TapType to C#. The static _members table
 * supplies the class handle and method IDs. The public constructor creates and binds the Java
 * object, and PerformOperation forwards a query and callback to Java. The static n_ method routes
 * Java calls back to the virtual C# override. TapType exposes the six Java enum constants as
 * static properties that read the Java static fields on each access.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

using Java.Lang;

namespace Com.Telerik.Testingextension.Automation.Descriptors {

	/// <summary>
	/// Registered under the Java class name so the runtime maps Java objects of that class to this
	/// wrapper.
	/// </summary>
	[global::Android.Runtime.Register ("com/telerik/testingextension/automation/descriptors/TapDescriptor", DoNotGenerateAcw=true)]
	public class TapDescriptor : global::Com.Telerik.Testingextension.Automation.QueryDescriptor {

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold pair names this bound class and its managed type, letting base-class code
		/// tell this class apart from a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object needs a managed wrapper rather than a new Java
		/// instance.
		/// </summary>
		protected TapDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		[Register (".ctor", "(Lcom/telerik/testing/DependencyProvider;)V", "")]
		public unsafe TapDescriptor (global::Com.Telerik.Testing.IDependencyProvider? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and is bound, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StartCreateInstance and FinishCreateInstance form a pair and must run in this
				// order, with SetHandle between them, so the wrapper owns the new local reference
				// before construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_;
		static Delegate GetPerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_Handler ()
		{
			// The delegate is built the first time Java asks for the handler and is cached in the
			// static field after that.
			if (cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_ == null)
				cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_);
			return cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_;
		}

		static void n_PerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer: the references belong to the JNI call, so the wrappers must not
			// release them.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptors.TapDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.Query> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.PerformOperation (p0, p1);
		}

		[Register ("performOperation", "(Lcom/telerik/testing/api/query/Query;Lcom/telerik/testingextension/automation/Descriptor$Callback;)V", "GetPerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_Handler")]
		protected override unsafe void PerformOperation (global::Com.Telerik.Testing.Api.Query.Query? p0, global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// p0 is passed as a peer value, while p1, an interface, is cast to
				// Java.Lang.Object to reach its handle; a null p1 becomes a null Java reference.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// For a plain TapDescriptor, Java.Interop calls the Java method virtually. For a
				// managed subclass it calls this class's Java implementation directly, so an
				// override that calls base does not recurse.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("performOperation.(Lcom/telerik/testing/api/query/Query;Lcom/telerik/testingextension/automation/Descriptor$Callback;)V", this, __args);
			} finally {
				// Both arguments stay reachable until the Java call has returned, keeping their
				// handles valid.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Static table holding the Java class name and the managed type; every JNI lookup in this
		/// class goes through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testingextension/automation/descriptors/TapDescriptor", typeof (TapDescriptor));

		/// <summary>
		/// Wraps the Java enum TapDescriptor$TapType; its values come only from the Java side,
		/// through the static properties below.
		/// </summary>
		[global::Android.Runtime.Register ("com/telerik/testingextension/automation/descriptors/TapDescriptor$TapType", DoNotGenerateAcw=true)]
		public sealed class TapType : global::Java.Lang.Enum {

			[Register ("AtLocation")]
			public static global::Com.Telerik.Testingextension.Automation.Descriptors.TapDescriptor.TapType AtLocation {
				get {
					// Each read fetches the Java static field anew and wraps the returned local
					// reference, which TransferLocalRef hands over to the wrapper; no value is
					// cached here.
					return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptors.TapDescriptor.TapType> (_members.StaticFields.GetObjectValue ("AtLocation.Lcom/telerik/testingextension/automation/descriptors/TapDescriptor$TapType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("Auto")]
			public static global::Com.Telerik.Testingextension.Automation.Descriptors.TapDescriptor.TapType Auto {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptors.TapDescriptor.TapType> (_members.StaticFields.GetObjectValue ("Auto.Lcom/telerik/testingextension/automation/descriptors/TapDescriptor$TapType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("Center")]
			public static global::Com.Telerik.Testingextension.Automation.Descriptors.TapDescriptor.TapType Center {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptors.TapDescriptor.TapType> (_members.StaticFields.GetObjectValue ("Center.Lcom/telerik/testingextension/automation/descriptors/TapDescriptor$TapType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("CenterLeft")]
			public static global::Com.Telerik.Testingextension.Automation.Descriptors.TapDescriptor.TapType CenterLeft {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptors.TapDescriptor.TapType> (_members.StaticFields.GetObjectValue ("CenterLeft.Lcom/telerik/testingextension/automation/descriptors/TapDescriptor$TapType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("CenterRight")]
			public static global::Com.Telerik.Testingextension.Automation.Descriptors.TapDescriptor.TapType CenterRight {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptors.TapDescriptor.TapType> (_members.StaticFields.GetObjectValue ("CenterRight.Lcom/telerik/testingextension/automation/descriptors/TapDescriptor$TapType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("TapAndHold")]
			public static global::Com.Telerik.Testingextension.Automation.Descriptors.TapDescriptor.TapType TapAndHold {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptors.TapDescriptor.TapType> (_members.StaticFields.GetObjectValue ("TapAndHold.Lcom/telerik/testingextension/automation/descriptors/TapDescriptor$TapType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// class_ref and the overrides below point at the enum's own _members, not the outer
			/// TapDescriptor's.
			/// </summary>
			internal new static IntPtr class_ref {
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
			/// Internal, so C# code outside this assembly cannot create new constants; it only
			/// wraps existing Java enum objects.
			/// </summary>
			internal TapType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Initialised with the nested class name, using the $ separator that JNI uses for
			/// nested Java classes.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testingextension/automation/descriptors/TapDescriptor$TapType", typeof (TapType));

		}
	}
}
