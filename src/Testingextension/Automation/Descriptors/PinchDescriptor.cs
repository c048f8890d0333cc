/*
 * Lets managed code create a Java pinch descriptor and run its operation on a query and a
 * callback, with the nested PinchDescriptorType exposing the Java enum's two constants.
 * Construction binds the wrapper to a new Java instance through _members, and PerformOperation
 * forwards both arguments to that instance. A managed subclass that overrides PerformOperation is
 * reached from Java through the static handler and the n_ method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testingextension.Automation.Descriptors
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testingextension.automation.descriptors']/class[@name='PinchDescriptor']"
	[global::Android.Runtime.Register ("com/telerik/testingextension/automation/descriptors/PinchDescriptor", DoNotGenerateAcw=true)]
	public class PinchDescriptor : global::Com.Telerik.Testingextension.Automation.QueryDescriptor {

		/// <summary>
		/// Lookup table for this Java class; the constructor and PerformOperation resolve their
		/// Java members through it by signature string.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testingextension/automation/descriptors/PinchDescriptor", typeof (PinchDescriptor));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands out this class's table rather than the base class's, so lookups made through the
		/// instance use this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this exact binding type, so the runtime can tell
		/// it apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer decides who owns
		/// javaReference afterwards.
		/// </summary>
		protected PinchDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telerik.testingextension.automation.descriptors']/class[@name='PinchDescriptor']/constructor[@name='PinchDescriptor' and count(parameter)=1 and parameter[1][@type='com.telerik.testing.DependencyProvider']]"
		[Register (".ctor", "(Lcom/telerik/testing/DependencyProvider;)V", "")]
		public unsafe PinchDescriptor (global::Com.Telerik.Testing.IDependencyProvider p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means this peer is bound, for example because Java created the
			// object first, so no new Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passing this.GetType() lets a managed subclass get a Java instance of its own
				// registered class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", this.GetType (), __args);
				// Setting the handle before FinishCreateInstance lets the Java constructor reach
				// this peer; with TransferLocalRef the peer owns the returned reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", this, __args);
			} finally {
				// Holds p0 alive until the constructor call finishes, as Java only saw its handle.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_;
		/// <summary>
		/// The runtime calls this by the name given in the Register attribute when a managed
		/// subclass overrides PerformOperation; the delegate is created on first use and then
		/// reused.
		/// </summary>
		static Delegate GetPerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_Handler ()
		{
			if (cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_ == null)
				cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_);
			return cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_;
		}

		/// <summary>
		/// Called from Java on an overriding instance; all three references stay owned by Java,
		/// hence DoNotTransfer, and the call dispatches to the managed override.
		/// </summary>
		static void n_PerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptors.PinchDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.Query> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PerformOperation (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingextension.automation.descriptors']/class[@name='PinchDescriptor']/method[@name='performOperation' and count(parameter)=2 and parameter[1][@type='com.telerik.testing.api.query.Query'] and parameter[2][@type='com.telerik.testingextension.automation.Descriptor.Callback']]"
		[Register ("performOperation", "(Lcom/telerik/testing/api/query/Query;Lcom/telerik/testingextension/automation/Descriptor$Callback;)V", "GetPerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_Handler")]
		protected override unsafe void PerformOperation (global::Com.Telerik.Testing.Api.Query.Query p0, global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Null p0 or p1 is passed as Java null; non-null arguments must derive from
				// Java.Lang.Object for the casts above to succeed.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("performOperation.(Lcom/telerik/testing/api/query/Query;Lcom/telerik/testingextension/automation/Descriptor$Callback;)V", this, __args);
			} finally {
				// p0 and p1 are kept alive until performOperation returns.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testingextension.automation.descriptors']/class[@name='PinchDescriptor.PinchDescriptorType']"
		[global::Android.Runtime.Register ("com/telerik/testingextension/automation/descriptors/PinchDescriptor$PinchDescriptorType", DoNotGenerateAcw=true)]
		public sealed class PinchDescriptorType : global::Java.Lang.Enum {

			/// <summary>
			/// Hides the table inherited from Java.Lang.Enum with one for the nested Java enum
			/// class, so PinchIn and PinchOut are read from that class.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testingextension/automation/descriptors/PinchDescriptor$PinchDescriptorType", typeof (PinchDescriptorType));

			internal static IntPtr class_ref {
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
			/// Internal only: instances come from the Java enum's constants through the runtime,
			/// and managed code cannot create new ones.
			/// </summary>
			internal PinchDescriptorType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telerik.testingextension.automation.descriptors']/class[@name='PinchDescriptor.PinchDescriptorType']/field[@name='PinchIn']"
			[Register ("PinchIn")]
			public static global::Com.Telerik.Testingextension.Automation.Descriptors.PinchDescriptor.PinchDescriptorType PinchIn {
				// Each get reads the Java static field again and resolves it to a wrapper;
				// TransferLocalRef gives the local reference from that read to GetObject, so
				// repeated reads leave no local references behind.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptors.PinchDescriptor.PinchDescriptorType> (_members.StaticFields.GetObjectValue ("PinchIn.Lcom/telerik/testingextension/automation/descriptors/PinchDescriptor$PinchDescriptorType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.telerik.testingextension.automation.descriptors']/class[@name='PinchDescriptor.PinchDescriptorType']/field[@name='PinchOut']"
			[Register ("PinchOut")]
			public static global::Com.Telerik.Testingextension.Automation.Descriptors.PinchDescriptor.PinchDescriptorType PinchOut {
				get {
					// Works like PinchIn, reading the other constant from the same class table.
					return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptors.PinchDescriptor.PinchDescriptorType> (_members.StaticFields.GetObjectValue ("PinchOut.Lcom/telerik/testingextension/automation/descriptors/PinchDescriptor$PinchDescriptorType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

		}
	}
}
