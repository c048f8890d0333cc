/*
 * Binds a Java service whose methods take Java classes and command strings. Add accepts a Java
 * Class; ClassForCommand and DescriptorForCommand each take a string and return a Class or a
 * Descriptor; Clear takes no arguments. Each managed method converts its arguments to JNI values
 * and calls the Java method with the same name. The static n_ methods let Java calls reach
 * overrides in managed subclasses, with their delegates cached lazily in the cb_ fields. Strings
 * cross as fresh Java strings that are freed after each call, and returned objects are wrapped
 * with ownership of their local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testingextension.Automation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testingextension.automation']/class[@name='DescriptorMappingService']"
	[global::Android.Runtime.Register ("com/telerik/testingextension/automation/DescriptorMappingService", DoNotGenerateAcw=true)]
	public class DescriptorMappingService : global::Java.Lang.Object {
		/// <summary>
		/// Lazily built JNI callback delegates, one per overridable method. Each stays null until
		/// its handler first runs.
		/// </summary>
		static Delegate cb_add_Ljava_lang_Class_;
		static Delegate cb_classForCommand_Ljava_lang_String_;
		static Delegate cb_clear;
		static Delegate cb_descriptorForCommand_Ljava_lang_String_;

		/// <summary>
		/// Shared JNI lookup for this Java class. All method IDs used below are resolved and cached
		/// through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telerik/testingextension/automation/DescriptorMappingService", typeof (DescriptorMappingService));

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
		/// Wraps a Java object that already exists, given its handle. The ownership value decides
		/// whether the wrapper takes over the reference.
		/// </summary>
		protected DescriptorMappingService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telerik.testingextension.automation']/class[@name='DescriptorMappingService']/constructor[@name='DescriptorMappingService' and count(parameter)=1 and parameter[1][@type='com.telerik.testing.DependencyProvider']]"
		[Register (".ctor", "(Lcom/telerik/testing/DependencyProvider;)V", "")]
		public unsafe DescriptorMappingService (global::Com.Telerik.Testing.IDependencyProvider p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already bound means the Java peer exists, so no second Java object
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", this, __args);
			} finally {
				// Keeps the managed provider reachable until the Java constructor has returned.
				// Only its raw handle was passed, so otherwise it could be collected and its
				// handle released during the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Handler named in Add's Register attribute, used when a managed subclass's native methods
		/// are registered.
		/// </summary>
		static Delegate GetAdd_Ljava_lang_Class_Handler ()
		{
			if (cb_add_Ljava_lang_Class_ == null)
				cb_add_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Add_Ljava_lang_Class_);
			return cb_add_Ljava_lang_Class_;
		}

		/// <summary>
		/// Entry point when Java calls add on a managed peer. The Class handle is wrapped without
		/// taking ownership.
		/// </summary>
		static void n_Add_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Testingextension.Automation.DescriptorMappingService __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.DescriptorMappingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Add (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingextension.automation']/class[@name='DescriptorMappingService']/method[@name='add' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;? extends com.telerik.testingextension.automation.Descriptor&gt;']]"
		[Register ("add", "(Ljava/lang/Class;)V", "GetAdd_Ljava_lang_Class_Handler")]
		public virtual unsafe void Add (global::Java.Lang.Class p0)
		{
			// The class handle is passed as is; a null class becomes a zero handle.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("add.(Ljava/lang/Class;)V", this, __args);
			} finally {
				// Keeps the Class wrapper alive until the Java call has used its raw handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate GetClassForCommand_Ljava_lang_String_Handler ()
		{
			if (cb_classForCommand_Ljava_lang_String_ == null)
				cb_classForCommand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ClassForCommand_Ljava_lang_String_);
			return cb_classForCommand_Ljava_lang_String_;
		}

		static IntPtr n_ClassForCommand_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Testingextension.Automation.DescriptorMappingService __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.DescriptorMappingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string; the Java caller still owns the
			// original.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The managed result goes back to Java as a new local reference, which the caller's
			// JNI frame releases. A null result becomes a zero handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ClassForCommand (p0));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingextension.automation']/class[@name='DescriptorMappingService']/method[@name='classForCommand' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("classForCommand", "(Ljava/lang/String;)Ljava/lang/Class;", "GetClassForCommand_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Class ClassForCommand (string p0)
		{
			// Creates a Java string local reference for the call; a null string becomes a null
			// Java reference. The finally block deletes it whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("classForCommand.(Ljava/lang/String;)Ljava/lang/Class;", this, __args);
				// Takes ownership of the returned local reference. A null Java result becomes
				// null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Handler named in Clear's Register attribute. Its delegate takes only the environment and
		/// the receiver, because clear has no parameters.
		/// </summary>
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Entry point when Java calls clear on a managed peer.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telerik.Testingextension.Automation.DescriptorMappingService __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.DescriptorMappingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Clear ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingextension.automation']/class[@name='DescriptorMappingService']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			try {
				// No arguments, so null is passed in place of an argument array.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("clear.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Handler named in DescriptorForCommand's Register attribute. Like the class lookup, it
		/// returns an object handle, so it uses Func.
		/// </summary>
		static Delegate GetDescriptorForCommand_Ljava_lang_String_Handler ()
		{
			if (cb_descriptorForCommand_Ljava_lang_String_ == null)
				cb_descriptorForCommand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DescriptorForCommand_Ljava_lang_String_);
			return cb_descriptorForCommand_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls descriptorForCommand on a managed peer. The managed result
		/// goes back as a new local reference.
		/// </summary>
		static IntPtr n_DescriptorForCommand_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Testingextension.Automation.DescriptorMappingService __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.DescriptorMappingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DescriptorForCommand (p0));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingextension.automation']/class[@name='DescriptorMappingService']/method[@name='descriptorForCommand' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("descriptorForCommand", "(Ljava/lang/String;)Lcom/telerik/testingextension/automation/Descriptor;", "GetDescriptorForCommand_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Telerik.Testingextension.Automation.Descriptor DescriptorForCommand (string p0)
		{
			// Same string handling as ClassForCommand: a temporary Java string that is always
			// deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("descriptorForCommand.(Ljava/lang/String;)Lcom/telerik/testingextension/automation/Descriptor;", this, __args);
				// The wrapper type comes from the runtime's type mapping. A Java object with no
				// managed subclass can only be surfaced through a concrete type such as
				// DescriptorInvoker, because Descriptor is abstract.
				return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
