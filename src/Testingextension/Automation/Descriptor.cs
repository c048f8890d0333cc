/*
 * Exposes a Java abstract class to .NET through JNI and carries calls in both directions. Each
 * public or protected method packs its arguments into a JNI argument array and invokes the Java
 * method with the same name and signature. Each static n_ method handles the opposite direction:
 * it turns a Java call into a call on the managed peer, so a .NET subclass can override
 * encodeWithJsonCoder, initWithJsonCoder, executeCommandAsync, performOperation and
 * postExecuteCommand. Two Java instance fields are read and written through the shared _members
 * lookup. Results go back to Java through the nested ICallback interface, whose invoker wraps a
 * Java callback object and calls its reportResult method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testingextension.Automation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testingextension.automation']/class[@name='Descriptor']"
	[global::Android.Runtime.Register ("com/telerik/testingextension/automation/Descriptor", DoNotGenerateAcw=true)]
	public abstract class Descriptor : global::Java.Lang.Object, global::Com.Telerik.Testing.Serialization.IJSONCoding
	{
		/// <summary>
		/// Cached JNI callback delegate for encodeWithJsonCoder. It stays null until the handler
		/// method named in that method's Register attribute first runs, and is reused for every
		/// later native registration.
		/// </summary>
		static Delegate cb_encodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_;
		/// <summary>
		/// Same lazy cache for executeCommandAsync. Its callback takes two object handles besides
		/// the JNI environment and the receiver.
		/// </summary>
		static Delegate cb_executeCommandAsync_Lcom_telerik_testing_teststudioframework_common_AutomationMessage_Lcom_telerik_testingextension_automation_Descriptor_Callback_;
		/// <summary>
		/// Same lazy cache, for initWithJsonCoder.
		/// </summary>
		static Delegate cb_initWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_;
		/// <summary>
		/// Same lazy cache, for performOperation.
		/// </summary>
		static Delegate cb_performOperation_Lcom_telerik_testingextension_automation_Descriptor_Callback_;
		/// <summary>
		/// Same lazy cache, for postExecuteCommand.
		/// </summary>
		static Delegate cb_postExecuteCommand_Lcom_telerik_testing_teststudioframework_common_AutomationMessage_;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telerik.testingextension.automation']/class[@name='Descriptor']/field[@name='mDependencyProvider']"
		[Register ("mDependencyProvider")]
		protected global::Com.Telerik.Testing.IDependencyProvider MDependencyProvider {
			get {
				// Reads the Java object field through its name-plus-signature key and wraps the
				// returned reference. TransferLocalRef gives that local reference to the wrapper,
				// so no separate delete is needed here.
				return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.IDependencyProvider>(_members.InstanceFields.GetObjectValue("mDependencyProvider.Lcom/telerik/testing/DependencyProvider;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the managed value to a JNI local reference; a null value becomes a zero
				// handle. The finally block deletes this temporary reference after the field
				// stores its own, so repeated sets do not fill the local reference table, even if
				// SetValue throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue("mDependencyProvider.Lcom/telerik/testing/DependencyProvider;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telerik.testingextension.automation']/class[@name='Descriptor']/field[@name='takeScreenshot']"
		[Register ("takeScreenshot")]
		protected bool TakeScreenshot {
			get {
				// The key ends in .Z, the JNI type code for boolean, so the field is read as a
				// primitive with no reference to free.
				bool __ret = _members.InstanceFields.GetBooleanValue("takeScreenshot.Z", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue("takeScreenshot.Z", this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Shared JNI lookup for this Java class. Every field and method access in this type
		/// resolves its name-and-signature key through it, and the cached IDs are reused by all
		/// instances.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telerik/testingextension/automation/Descriptor", typeof (Descriptor));

		/// <summary>
		/// Raw handle of the Java class object, taken from the same lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, lets the runtime tell whether an instance is of this exact
		/// bound type or a managed subclass. That choice decides how the InvokeVirtual calls below
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, given its handle. The ownership value says
		/// whether this wrapper takes over that reference. The runtime uses this path when a Java
		/// object must be surfaced as a managed one.
		/// </summary>
		protected Descriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telerik.testingextension.automation']/class[@name='Descriptor']/constructor[@name='Descriptor' and count(parameter)=1 and parameter[1][@type='com.telerik.testing.DependencyProvider']]"
		[Register (".ctor", "(Lcom/telerik/testing/DependencyProvider;)V", "")]
		public unsafe Descriptor (global::Com.Telerik.Testing.IDependencyProvider p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means a Java peer is already bound. Returning early keeps the
			// constructor from creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null provider is passed to Java as a null reference, that is, a zero handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StartCreateInstance creates the Java object based on the runtime type from
				// GetType, so a managed subclass is handled differently from this class itself.
				// SetHandle binds the new reference to this wrapper before FinishCreateInstance
				// completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Named in EncodeWithJsonCoder's Register attribute, and used when native methods are
		/// registered for a managed subclass. JNINativeWrapper.CreateDelegate wraps the static
		/// entry point so it can be called across the JNI boundary.
		/// </summary>
		static Delegate GetEncodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_Handler ()
		{
			if (cb_encodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ == null)
				cb_encodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EncodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_);
			return cb_encodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_;
		}

		/// <summary>
		/// Entry point when Java calls encodeWithJsonCoder on an object backed by a managed peer.
		/// Both handles are looked up with DoNotTransfer because the Java caller still owns them.
		/// The call goes through the virtual method, so a managed override runs.
		/// </summary>
		static void n_EncodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Testingextension.Automation.Descriptor __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telerik.Testing.Serialization.JSONCoder p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Serialization.JSONCoder> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.EncodeWithJsonCoder (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingextension.automation']/class[@name='Descriptor']/method[@name='encodeWithJsonCoder' and count(parameter)=1 and parameter[1][@type='com.telerik.testing.serialization.JSONCoder']]"
		[Register ("encodeWithJsonCoder", "(Lcom/telerik/testing/serialization/JSONCoder;)V", "GetEncodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_Handler")]
		public virtual unsafe void EncodeWithJsonCoder (global::Com.Telerik.Testing.Serialization.JSONCoder p0)
		{
			// Calls the Java method through its cached name-and-signature key. When a subclass
			// calls this base method, the call reaches the Java implementation and does not loop
			// back into the override.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("encodeWithJsonCoder.(Lcom/telerik/testing/serialization/JSONCoder;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Handler named in ExecuteCommandAsync's Register attribute. Its delegate type takes four
		/// pointers: the environment, the receiver and two arguments.
		/// </summary>
		static Delegate GetExecuteCommandAsync_Lcom_telerik_testing_teststudioframework_common_AutomationMessage_Lcom_telerik_testingextension_automation_Descriptor_Callback_Handler ()
		{
			if (cb_executeCommandAsync_Lcom_telerik_testing_teststudioframework_common_AutomationMessage_Lcom_telerik_testingextension_automation_Descriptor_Callback_ == null)
				cb_executeCommandAsync_Lcom_telerik_testing_teststudioframework_common_AutomationMessage_Lcom_telerik_testingextension_automation_Descriptor_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExecuteCommandAsync_Lcom_telerik_testing_teststudioframework_common_AutomationMessage_Lcom_telerik_testingextension_automation_Descriptor_Callback_);
			return cb_executeCommandAsync_Lcom_telerik_testing_teststudioframework_common_AutomationMessage_Lcom_telerik_testingextension_automation_Descriptor_Callback_;
		}

		/// <summary>
		/// Entry point when Java calls executeCommandAsync on a managed peer. The callback handle
		/// is mapped to ICallback; for a plain Java callback object that goes through
		/// ICallbackInvoker, so the managed override can later call ReportResult on it.
		/// </summary>
		static void n_ExecuteCommandAsync_Lcom_telerik_testing_teststudioframework_common_AutomationMessage_Lcom_telerik_testingextension_automation_Descriptor_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Telerik.Testingextension.Automation.Descriptor __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telerik.Testing.Teststudioframework.Common.AutomationMessage p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Teststudioframework.Common.AutomationMessage> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback p1 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.ExecuteCommandAsync (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingextension.automation']/class[@name='Descriptor']/method[@name='executeCommandAsync' and count(parameter)=2 and parameter[1][@type='com.telerik.testing.teststudioframework.common.AutomationMessage'] and parameter[2][@type='com.telerik.testingextension.automation.Descriptor.Callback']]"
		[Register ("executeCommandAsync", "(Lcom/telerik/testing/teststudioframework/common/AutomationMessage;Lcom/telerik/testingextension/automation/Descriptor$Callback;)V", "GetExecuteCommandAsync_Lcom_telerik_testing_teststudioframework_common_AutomationMessage_Lcom_telerik_testingextension_automation_Descriptor_Callback_Handler")]
		public virtual unsafe void ExecuteCommandAsync (global::Com.Telerik.Testing.Teststudioframework.Common.AutomationMessage p0, global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback p1)
		{
			// Both arguments travel as raw handles in a two-slot array, in the order of the Java
			// signature. Either one may be null and is then sent as a zero handle.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("executeCommandAsync.(Lcom/telerik/testing/teststudioframework/common/AutomationMessage;Lcom/telerik/testingextension/automation/Descriptor$Callback;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Handler named in InitWithJsonCoder's Register attribute. It caches its delegate the same
		/// way as the encode handler.
		/// </summary>
		static Delegate GetInitWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_Handler ()
		{
			if (cb_initWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ == null)
				cb_initWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InitWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_);
			return cb_initWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_;
		}

		/// <summary>
		/// Entry point when Java calls initWithJsonCoder on a managed peer. The coder handle stays
		/// owned by Java.
		/// </summary>
		static void n_InitWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Testingextension.Automation.Descriptor __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telerik.Testing.Serialization.JSONCoder p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Serialization.JSONCoder> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.InitWithJsonCoder (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingextension.automation']/class[@name='Descriptor']/method[@name='initWithJsonCoder' and count(parameter)=1 and parameter[1][@type='com.telerik.testing.serialization.JSONCoder']]"
		[Register ("initWithJsonCoder", "(Lcom/telerik/testing/serialization/JSONCoder;)V", "GetInitWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_Handler")]
		public virtual unsafe void InitWithJsonCoder (global::Com.Telerik.Testing.Serialization.JSONCoder p0)
		{
			// Forwards to the Java implementation through the cached key, just as the encode
			// wrapper does.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("initWithJsonCoder.(Lcom/telerik/testing/serialization/JSONCoder;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Handler named in PerformOperation's Register attribute. It is needed even though the
		/// method is protected, because Java can still call it on a managed subclass.
		/// </summary>
		static Delegate GetPerformOperation_Lcom_telerik_testingextension_automation_Descriptor_Callback_Handler ()
		{
			if (cb_performOperation_Lcom_telerik_testingextension_automation_Descriptor_Callback_ == null)
				cb_performOperation_Lcom_telerik_testingextension_automation_Descriptor_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PerformOperation_Lcom_telerik_testingextension_automation_Descriptor_Callback_);
			return cb_performOperation_Lcom_telerik_testingextension_automation_Descriptor_Callback_;
		}

		/// <summary>
		/// Entry point when Java calls performOperation on a managed peer. The callback is wrapped
		/// as ICallback in the same way as for executeCommandAsync.
		/// </summary>
		static void n_PerformOperation_Lcom_telerik_testingextension_automation_Descriptor_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Testingextension.Automation.Descriptor __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.PerformOperation (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingextension.automation']/class[@name='Descriptor']/method[@name='performOperation' and count(parameter)=1 and parameter[1][@type='com.telerik.testingextension.automation.Descriptor.Callback']]"
		[Register ("performOperation", "(Lcom/telerik/testingextension/automation/Descriptor$Callback;)V", "GetPerformOperation_Lcom_telerik_testingextension_automation_Descriptor_Callback_Handler")]
		protected virtual unsafe void PerformOperation (global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback p0)
		{
			// Protected in .NET, so only subclasses can call it directly. The callback handle is
			// passed through to Java unchanged.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("performOperation.(Lcom/telerik/testingextension/automation/Descriptor$Callback;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Handler named in PostExecuteCommand's Register attribute. Its delegate is cached like
		/// the others.
		/// </summary>
		static Delegate GetPostExecuteCommand_Lcom_telerik_testing_teststudioframework_common_AutomationMessage_Handler ()
		{
			if (cb_postExecuteCommand_Lcom_telerik_testing_teststudioframework_common_AutomationMessage_ == null)
				cb_postExecuteCommand_Lcom_telerik_testing_teststudioframework_common_AutomationMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PostExecuteCommand_Lcom_telerik_testing_teststudioframework_common_AutomationMessage_);
			return cb_postExecuteCommand_Lcom_telerik_testing_teststudioframework_common_AutomationMessage_;
		}

		/// <summary>
		/// Entry point when Java calls postExecuteCommand on a managed peer. The message handle
		/// stays owned by Java.
		/// </summary>
		static void n_PostExecuteCommand_Lcom_telerik_testing_teststudioframework_common_AutomationMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Testingextension.Automation.Descriptor __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telerik.Testing.Teststudioframework.Common.AutomationMessage p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Teststudioframework.Common.AutomationMessage> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.PostExecuteCommand (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingextension.automation']/class[@name='Descriptor']/method[@name='postExecuteCommand' and count(parameter)=1 and parameter[1][@type='com.telerik.testing.teststudioframework.common.AutomationMessage']]"
		[Register ("postExecuteCommand", "(Lcom/telerik/testing/teststudioframework/common/AutomationMessage;)V", "GetPostExecuteCommand_Lcom_telerik_testing_teststudioframework_common_AutomationMessage_Handler")]
		public virtual unsafe void PostExecuteCommand (global::Com.Telerik.Testing.Teststudioframework.Common.AutomationMessage p0)
		{
			// Sends the message handle to the Java method through the cached key; a null message
			// goes as a zero handle.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("postExecuteCommand.(Lcom/telerik/testing/teststudioframework/common/AutomationMessage;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Wraps a Java object that implements the nested Callback interface, so managed code can
		/// call it through ICallback. The runtime picks this class because the interface's Register
		/// attribute names it.
		/// </summary>
		[global::Android.Runtime.Register ("com/telerik/testingextension/automation/Descriptor$Callback", DoNotGenerateAcw=true)]
		internal class ICallbackInvoker : global::Java.Lang.Object, ICallback {

			/// <summary>
			/// This lookup belongs to the Callback interface and is separate from the outer class's
			/// lookup, because its keys refer to a different Java type.
			/// </summary>
			internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/telerik/testingextension/automation/Descriptor$Callback", typeof (ICallbackInvoker));

			/// <summary>
			/// Global reference to the concrete class of the wrapped object. It is held for the
			/// wrapper's lifetime, used for method ID lookups, and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Handle of the interface type itself. It is used only to check that an incoming
			/// handle implements the interface.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the concrete class of the wrapped object, not the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Maps a handle to an ICallback. A zero handle gives null.
			/// </summary>
			public static ICallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ICallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor takes the handle. A Java object that does not
				// implement the interface is therefore rejected at once with InvalidCastException
				// naming both types, instead of failing at its first method call.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testingextension.automation.Descriptor.Callback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference once and then zeroes it, so a second Dispose
				// skips the delete. The base Dispose then releases the object handle.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that would be invalid after the current
				// JNI frame. It is promoted to a global reference, and the local one is freed
				// immediately.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Lazy cache for the delegate that lets Java's reportResult reach a managed ICallback
			/// implementation.
			/// </summary>
			static Delegate? cb_reportResult_Lcom_telerik_testingextension_Result_;
#pragma warning disable 0169
			static Delegate GetReportResult_Lcom_telerik_testingextension_Result_Handler ()
			{
				if (cb_reportResult_Lcom_telerik_testingextension_Result_ == null)
					cb_reportResult_Lcom_telerik_testingextension_Result_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReportResult_Lcom_telerik_testingextension_Result_);
				return cb_reportResult_Lcom_telerik_testingextension_Result_;
			}

			/// <summary>
			/// Entry point when Java calls reportResult on an object backed by a managed ICallback.
			/// Both handles stay owned by Java.
			/// </summary>
			static void n_ReportResult_Lcom_telerik_testingextension_Result_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback? __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Telerik.Testingextension.Result? p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Result> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.ReportResult (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID, cached per wrapper on its first call. It is looked up against that
			/// wrapper's concrete class.
			/// </summary>
			IntPtr id_reportResult_Lcom_telerik_testingextension_Result_;
			public unsafe void ReportResult (global::Com.Telerik.Testingextension.Result? p0)
			{
				if (id_reportResult_Lcom_telerik_testingextension_Result_ == IntPtr.Zero)
					id_reportResult_Lcom_telerik_testingextension_Result_ = JNIEnv.GetMethodID (class_ref, "reportResult", "(Lcom/telerik/testingextension/Result;)V");
				JValue* __args = stackalloc JValue [1];
				// A null result is sent to Java as a null reference.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A plain virtual JNI call, so the Java object's own reportResult implementation
				// runs.
				JNIEnv.CallVoidMethod (Handle, id_reportResult_Lcom_telerik_testingextension_Result_, __args);
			}

		}

		/// <summary>
		/// Managed code receives Java callback objects through this interface, wrapped by the
		/// ICallbackInvoker class named here. The handler on ReportResult routes Java calls to
		/// managed implementations.
		/// </summary>
		[global::Android.Runtime.Register ("com/telerik/testingextension/automation/Descriptor$Callback", "", "Com.Telerik.Testingextension.Automation.Descriptor/ICallbackInvoker")]
		public interface ICallback : global::Android.Runtime.IJavaObject, IDisposable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingextension.automation']/class[@name='Descriptor']/method[@name='reportResult' and count(parameter)=1 and parameter[1][@type='com.telerik.testingextension.Result']]"
			[global::Android.Runtime.Register ("reportResult", "(Lcom/telerik/testingextension/Result;)V", "GetReportResult_Lcom_telerik_testingextension_Result_Handler:Com.Telerik.Testingextension.Automation.Descriptor/ICallbackInvoker, AndroidMobileTesting")]
			void ReportResult (global::Com.Telerik.Testingextension.Result? p0);

		}
	}
}
