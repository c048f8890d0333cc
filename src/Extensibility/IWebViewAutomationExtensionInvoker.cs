/*
 * Bridges a Java object that implements the web-view automation extension interface to managed
 * code through JNI, and lets Java call a managed implementation of the same interface. On
 * construction the handle is checked against the interface and the object's runtime class is held
 * as a global reference. Each forwarding member resolves its Java method ID against that class
 * once, builds a stack array of JNI arguments, and calls the Java method. CreateWithFindable and
 * CreateWithIdentifier both return a web-view wrapper object built on the Java side, either from a
 * query or from a string. The static n_ callbacks map Java handles to managed objects and call the
 * interface members, with their delegates cached on first request.
 */
using System;
using Android.Runtime;

namespace Com.Telerik.Extensibility {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.extensibility']/interface[@name='WebViewAutomationExtension']"
	[Register ("com/telerik/extensibility/WebViewAutomationExtension", DoNotGenerateAcw=true)]
	internal class IWebViewAutomationExtensionInvoker : Java.Lang.Object, global::Com.Telerik.Extensibility.IWebViewAutomationExtension, Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// Global reference to the wrapped object's runtime class, released in Dispose. Method IDs
		/// are looked up against this class, not against the interface.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Re-declared so callers get the interface type back; whether ownership of the handle
		/// moves depends on transfer.
		/// </summary>
		public static new IWebViewAutomationExtension GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IWebViewAutomationExtension> (handle, transfer);
		}

		/// <summary>
		/// Handle of the Java interface class, read from _members and used only for the instance-of
		/// check in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle; 
			}
		}
		
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runs before the base constructor adopts the handle, so a mismatched object never becomes
		/// a wrapper. For example, an object of an unrelated class yields an InvalidCastException
		/// naming that class and the automation extension interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.telerik.extensibility.WebViewAutomationExtension"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference at most once by zeroing it, then lets the base class
		/// dispose the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IWebViewAutomationExtensionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass would expire with the current JNI
			// frame. A global copy is kept for the wrapper's lifetime and the local one is freed
			// immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate for Java-side getWebViewType calls, created once when first requested.
		/// </summary>
		static Delegate cb_getWebViewType;
#pragma warning disable 0169
		static Delegate GetGetWebViewTypeHandler ()
		{
			if (cb_getWebViewType == null)
				cb_getWebViewType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWebViewType);
			return cb_getWebViewType;
		}

		/// <summary>
		/// Java receives the Class result as a fresh local reference, and the receiver lookup
		/// leaves Java's reference untouched.
		/// </summary>
		static IntPtr n_GetWebViewType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telerik.Extensibility.IWebViewAutomationExtension __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Extensibility.IWebViewAutomationExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WebViewType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID, zero until the first call. It is per instance because the class it
		/// comes from can differ between wrapped objects.
		/// </summary>
		IntPtr id_getWebViewType;
		public unsafe global::Java.Lang.Class WebViewType {
			get {
				// The descriptor ()Ljava/lang/Class; has no arguments and returns java.lang.Class;
				// TransferLocalRef gives the returned reference to the new wrapper.
				if (id_getWebViewType == IntPtr.Zero)
					id_getWebViewType = JNIEnv.GetMethodID (class_ref, "getWebViewType", "()Ljava/lang/Class;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_getWebViewType), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate routing Java calls of createWithFindable into managed code; built lazily and
		/// shared.
		/// </summary>
		static Delegate cb_createWithFindable_Lcom_telerik_testing_api_query_Query_;
#pragma warning disable 0169
		static Delegate GetCreateWithFindable_Lcom_telerik_testing_api_query_Query_Handler ()
		{
			if (cb_createWithFindable_Lcom_telerik_testing_api_query_Query_ == null)
				cb_createWithFindable_Lcom_telerik_testing_api_query_Query_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateWithFindable_Lcom_telerik_testing_api_query_Query_);
			return cb_createWithFindable_Lcom_telerik_testing_api_query_Query_;
		}

		/// <summary>
		/// Converts the Java Query argument without taking ownership, calls the managed
		/// implementation, and returns its wrapper result as a new local reference.
		/// </summary>
		static IntPtr n_CreateWithFindable_Lcom_telerik_testing_api_query_Query_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Extensibility.IWebViewAutomationExtension __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Extensibility.IWebViewAutomationExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telerik.Testing.Api.Query.Query p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.Query> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateWithFindable (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_createWithFindable_Lcom_telerik_testing_api_query_Query_;
		public unsafe global::Com.Telerik.Testing.Api.Automation.IWebAutomationWebViewWrapper CreateWithFindable (global::Com.Telerik.Testing.Api.Query.Query p0)
		{
			// In the result descriptor, WebAutomation$WebViewWrapper names the class
			// WebViewWrapper nested in WebAutomation, since JNI separates nested class names with
			// $.
			if (id_createWithFindable_Lcom_telerik_testing_api_query_Query_ == IntPtr.Zero)
				id_createWithFindable_Lcom_telerik_testing_api_query_Query_ = JNIEnv.GetMethodID (class_ref, "createWithFindable", "(Lcom/telerik/testing/api/query/Query;)Lcom/telerik/testing/api/automation/WebAutomation$WebViewWrapper;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The local reference returned by Java is handed to the managed wrapper, which is
			// typed as the web-view wrapper interface.
			global::Com.Telerik.Testing.Api.Automation.IWebAutomationWebViewWrapper __ret = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Automation.IWebAutomationWebViewWrapper> (JNIEnv.CallObjectMethod (Handle, id_createWithFindable_Lcom_telerik_testing_api_query_Query_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_createWithIdentifier_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCreateWithIdentifier_Ljava_lang_String_Handler ()
		{
			if (cb_createWithIdentifier_Ljava_lang_String_ == null)
				cb_createWithIdentifier_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateWithIdentifier_Ljava_lang_String_);
			return cb_createWithIdentifier_Ljava_lang_String_;
		}

		static IntPtr n_CreateWithIdentifier_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Extensibility.IWebViewAutomationExtension __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Extensibility.IWebViewAutomationExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is read into a managed string without releasing the caller's
			// reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateWithIdentifier (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_createWithIdentifier_Ljava_lang_String_;
		public unsafe global::Com.Telerik.Testing.Api.Automation.IWebAutomationWebViewWrapper CreateWithIdentifier (string p0)
		{
			// The descriptor takes a java.lang.String and returns the nested WebViewWrapper type.
			if (id_createWithIdentifier_Ljava_lang_String_ == IntPtr.Zero)
				id_createWithIdentifier_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createWithIdentifier", "(Ljava/lang/String;)Lcom/telerik/testing/api/automation/WebAutomation$WebViewWrapper;");
			// A managed string cannot be passed over JNI directly, so a Java string is created
			// first; it is a local reference that this method owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Com.Telerik.Testing.Api.Automation.IWebAutomationWebViewWrapper __ret = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Automation.IWebAutomationWebViewWrapper> (JNIEnv.CallObjectMethod (Handle, id_createWithIdentifier_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Frees the temporary Java string once the call has returned, so it does not pile up
			// in the local reference table across repeated calls.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_init_Lcom_telerik_testing_DependencyProvider_;
#pragma warning disable 0169
		static Delegate GetInit_Lcom_telerik_testing_DependencyProvider_Handler ()
		{
			if (cb_init_Lcom_telerik_testing_DependencyProvider_ == null)
				cb_init_Lcom_telerik_testing_DependencyProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Lcom_telerik_testing_DependencyProvider_);
			return cb_init_Lcom_telerik_testing_DependencyProvider_;
		}

		/// <summary>
		/// Forwards Java's init call, wrapping the DependencyProvider argument without taking
		/// ownership of its reference.
		/// </summary>
		static void n_Init_Lcom_telerik_testing_DependencyProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Extensibility.IWebViewAutomationExtension __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Extensibility.IWebViewAutomationExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telerik.Testing.IDependencyProvider p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.IDependencyProvider> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}
#pragma warning restore 0169

		IntPtr id_init_Lcom_telerik_testing_DependencyProvider_;
		public unsafe void Init (global::Com.Telerik.Testing.IDependencyProvider p0)
		{
			// Unlike the prepare-web-view extension, this init takes only a DependencyProvider;
			// its descriptor returns void.
			if (id_init_Lcom_telerik_testing_DependencyProvider_ == IntPtr.Zero)
				id_init_Lcom_telerik_testing_DependencyProvider_ = JNIEnv.GetMethodID (class_ref, "init", "(Lcom/telerik/testing/DependencyProvider;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_init_Lcom_telerik_testing_DependencyProvider_, __args);
		}

		/// <summary>
		/// Associates the automation extension interface's JNI name with this managed type;
		/// java_class_ref, JniPeerMembers and ThresholdType read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/telerik/extensibility/WebViewAutomationExtension", typeof (IWebViewAutomationExtensionInvoker));

	}
}
