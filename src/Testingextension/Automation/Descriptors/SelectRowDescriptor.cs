/*
 * Wraps a Java SelectRowDescriptor so managed code can create one, set a row number and a group
 * that may be null, and run its query operation with a callback. Each managed method packs its
 * arguments into a JNI argument buffer and calls the Java method of the same name through the
 * shared _members table. Calls that arrive from Java go the other way. A cached delegate, built by
 * a handler routine, wraps the JNI handles as managed objects and calls the virtual managed
 * method, so a managed override takes effect. Every lookup depends on _members, which names the
 * Java class.
 */
using System;
using Android.Runtime;
using Com.Telerik.Testing;
using Com.Telerik.Testing.Api.Query;
using Java.Interop;
using Java.Lang;

namespace Com.Telerik.Testingextension.Automation.Descriptors
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testingextension.automation.descriptors']/class[@name='SelectRowDescriptor']"
	[global::Android.Runtime.Register ("com/telerik/testingextension/automation/descriptors/SelectRowDescriptor", DoNotGenerateAcw=true)]
	public class SelectRowDescriptor : QueryDescriptor {
		/// <summary>
		/// Raw JNI handle of the Java class, read from _members. The new modifier hides the base
		/// class's value, so this type resolves to its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this type's member table, so inherited calls find their methods on
		/// SelectRowDescriptor rather than on QueryDescriptor.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// binding level stands for when it decides how to dispatch a call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists. The transfer value says
		/// whether this wrapper takes over the given reference.
		/// </summary>
		protected SelectRowDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telerik.testingextension.automation.descriptors']/class[@name='SelectRowDescriptor']/constructor[@name='SelectRowDescriptor' and count(parameter)=1 and parameter[1][@type='com.telerik.testing.DependencyProvider']]"
		[Register (".ctor", "(Lcom/telerik/testing/DependencyProvider;)V", "")]
		public unsafe SelectRowDescriptor (global::Com.Telerik.Testing.IDependencyProvider p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object was already created before this body ran, so
			// no second one is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Holds one slot for the provider. A null provider is passed to Java as a null
				// reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passing GetType() rather than the declared class lets a managed subclass get its
				// own Java counterpart. The object is allocated here, and SetHandle must take its
				// local reference before FinishCreateInstance runs the Java constructor on it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", this, __args);
			} finally {
				// Keeps the provider reachable until the Java constructor has finished with its
				// handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of performOperation. It stays null until
		/// the handler is first asked for it.
		/// </summary>
		static Delegate cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on PerformOperation. It builds the delegate on the first
		/// call and returns the same one afterward.
		/// </summary>
		static Delegate GetPerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_Handler ()
		{
			if (cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_ == null)
				cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_);
			return cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_;
		}

		/// <summary>
		/// Runs when Java calls performOperation on a managed subclass. Each handle is wrapped with
		/// DoNotTransfer, which leaves the caller's references untouched, and the virtual method is
		/// then called so an override runs.
		/// </summary>
		static void n_PerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Telerik.Testingextension.Automation.Descriptors.SelectRowDescriptor __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptors.SelectRowDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telerik.Testing.Api.Query.Query p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.Query> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback p1 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PerformOperation (p0, p1);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingextension.automation.descriptors']/class[@name='SelectRowDescriptor']/method[@name='performOperation' and count(parameter)=2 and parameter[1][@type='com.telerik.testing.api.query.Query'] and parameter[2][@type='com.telerik.testingextension.automation.Descriptor.Callback']]"
		[Register ("performOperation", "(Lcom/telerik/testing/api/query/Query;Lcom/telerik/testingextension/automation/Descriptor$Callback;)V", "GetPerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_Handler")]
		protected override unsafe void PerformOperation (global::Com.Telerik.Testing.Api.Query.Query p0, global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback p1)
		{
			// Two slots, query then callback, in the order of the JNI signature. Either may be
			// null and is then sent as a null reference.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Virtual dispatch through _members reaches the Java implementation that belongs
				// to this object's class.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("performOperation.(Lcom/telerik/testing/api/query/Query;Lcom/telerik/testingextension/automation/Descriptor$Callback;)V", this, __args);
			} finally {
				// Both arguments are kept alive until after the Java call, so their handles stay
				// valid for its whole length.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for setGroup calls that come from Java.
		/// </summary>
		static Delegate cb_setGroup_Ljava_lang_Integer_;
		#pragma warning disable 0169
		static Delegate GetSetGroup_Ljava_lang_Integer_Handler ()
		{
			if (cb_setGroup_Ljava_lang_Integer_ == null)
				cb_setGroup_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGroup_Ljava_lang_Integer_);
			return cb_setGroup_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Wraps the incoming java.lang.Integer handle, which may be null, before SetGroup is
		/// called.
		/// </summary>
		static void n_SetGroup_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Testingextension.Automation.Descriptors.SelectRowDescriptor __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptors.SelectRowDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetGroup (p0);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingextension.automation.descriptors']/class[@name='SelectRowDescriptor']/method[@name='setGroup' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		[Register ("setGroup", "(Ljava/lang/Integer;)V", "GetSetGroup_Ljava_lang_Integer_Handler")]
		public virtual unsafe void SetGroup (global::Java.Lang.Integer p0)
		{
			// The group is a boxed Integer rather than an int, so null is a valid value and
			// reaches Java as a null reference.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setGroup.(Ljava/lang/Integer;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for setRow calls that come from Java.
		/// </summary>
		static Delegate cb_setRow_I;
		#pragma warning disable 0169
		static Delegate GetSetRow_IHandler ()
		{
			if (cb_setRow_I == null)
				cb_setRow_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRow_I);
			return cb_setRow_I;
		}

		/// <summary>
		/// The row arrives as a plain JNI int and needs no conversion.
		/// </summary>
		static void n_SetRow_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telerik.Testingextension.Automation.Descriptors.SelectRowDescriptor __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptors.SelectRowDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRow (p0);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingextension.automation.descriptors']/class[@name='SelectRowDescriptor']/method[@name='setRow' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setRow", "(I)V", "GetSetRow_IHandler")]
		public virtual unsafe void SetRow (int p0)
		{
			// The int is copied into its slot by value, so nothing has to be kept alive and the
			// finally block is empty.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRow.(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Binds the JNI class name to this managed type. Every property and call above looks up
		/// its Java members through this table.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testingextension/automation/descriptors/SelectRowDescriptor", typeof (SelectRowDescriptor));
	}
}
