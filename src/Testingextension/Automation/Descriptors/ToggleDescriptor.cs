/*
 * Binds the Java class ToggleDescriptor to C#, exposing its constructor, performOperation and
 * setChecked through JNI. The static _members table resolves the class and both method signatures.
 * Each Java method has two paths. A C# call goes out through the public or protected method. A
 * Java call comes in through a static n_ method, whose delegate is created lazily and named in the
 * Register attribute, and is then dispatched virtually so managed overrides run.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

using Java.Lang;

namespace Com.Telerik.Testingextension.Automation.Descriptors {

	/// <summary>
	/// DoNotGenerateAcw: the Java class already exists, so no Java wrapper is emitted for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/telerik/testingextension/automation/descriptors/ToggleDescriptor", DoNotGenerateAcw=true)]
	public class ToggleDescriptor : global::Com.Telerik.Testingextension.Automation.QueryDescriptor {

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
		/// Wraps an existing Java object instead of creating one.
		/// </summary>
		protected ToggleDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		[Register (".ctor", "(Lcom/telerik/testing/DependencyProvider;)V", "")]
		public unsafe ToggleDescriptor (global::Com.Telerik.Testing.IDependencyProvider? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java side has already bound a handle to this instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// SetHandle must sit between the two create calls so the new local reference is
				// owned by this wrapper before FinishCreateInstance completes the Java
				// constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", this, __args);
			} finally {
				// Holds p0 alive while its handle is in use by JNI.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_;
		static Delegate GetPerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_Handler ()
		{
			if (cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_ == null)
				cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_);
			return cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_;
		}

		static void n_PerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// References stay owned by the JNI call, hence DoNotTransfer for all three wrappers.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptors.ToggleDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.Query> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.PerformOperation (p0, p1);
		}

		[Register ("performOperation", "(Lcom/telerik/testing/api/query/Query;Lcom/telerik/testingextension/automation/Descriptor$Callback;)V", "GetPerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_Handler")]
		protected override unsafe void PerformOperation (global::Com.Telerik.Testing.Api.Query.Query? p0, global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The member string joins the Java method name and its JNI signature with a dot;
				// both must match the Java class exactly or the lookup fails.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("performOperation.(Lcom/telerik/testing/api/query/Query;Lcom/telerik/testingextension/automation/Descriptor$Callback;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_setChecked_Z;
		static Delegate GetSetChecked_ZHandler ()
		{
			// Built once, the first time Java asks for the setChecked handler.
			if (cb_setChecked_Z == null)
				cb_setChecked_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetChecked_Z);
			return cb_setChecked_Z;
		}

		static void n_SetChecked_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// A Java call to setChecked lands here and is forwarded to the virtual C# method, so a
			// subclass override sees it.
			global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptors.ToggleDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetChecked (p0);
		}

		/// <summary>
		/// The bool is passed by value, so unlike the other calls no argument needs GC.KeepAlive in
		/// the finally block.
		/// </summary>
		[Register ("setChecked", "(Z)V", "GetSetChecked_ZHandler")]
		public virtual unsafe void SetChecked (bool p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setChecked.(Z)V", this, __args);
			} finally {
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testingextension/automation/descriptors/ToggleDescriptor", typeof (ToggleDescriptor));
	}
}
