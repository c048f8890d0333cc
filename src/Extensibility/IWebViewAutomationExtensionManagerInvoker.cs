/*
 * Lets managed code use a Java object that implements the web-view automation extension manager
 * interface through JNI, and routes Java calls into a managed implementation of it. The
 * constructor rejects handles of the wrong type and keeps the object's runtime class as a global
 * reference. Method IDs for getExtensionForView and loadExtensions are resolved from that class on
 * first use. GetExtensionForView returns the Java result as a managed automation extension object.
 * The static n_ callbacks map Java handles to managed objects and forward to the same members.
 */
using System;
using Android.Runtime;

namespace Com.Telerik.Extensibility {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.extensibility']/interface[@name='WebViewAutomationExtensionManager']"
	[Register ("com/telerik/extensibility/WebViewAutomationExtensionManager", DoNotGenerateAcw=true)]
	internal class IWebViewAutomationExtensionManagerInvoker : Java.Lang.Object, global::Com.Telerik.Extensibility.IWebViewAutomationExtensionManager, global::Com.Telerik.Extensibility.IExtensionManager, Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// Global reference to the wrapped object's concrete class. It backs every method ID lookup
		/// here and is zeroed on Dispose.
		/// </summary>
		IntPtr class_ref;
		public static new IWebViewAutomationExtensionManager GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IWebViewAutomationExtensionManager> (handle, transfer);
		}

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
		/// Invoked inside the base constructor call; a handle that is not an instance of the
		/// manager interface raises InvalidCastException with its real class name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.telerik.extensibility.WebViewAutomationExtensionManager"));
			return handle;
		}

		/// <summary>
		/// Zeroing after deletion keeps a repeated Dispose from deleting the global reference
		/// twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IWebViewAutomationExtensionManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The short-lived local class reference is promoted to a global one for the wrapper's
			// lifetime and freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getExtensionForView_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetGetExtensionForView_Landroid_view_View_Handler ()
		{
			if (cb_getExtensionForView_Landroid_view_View_ == null)
				cb_getExtensionForView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetExtensionForView_Landroid_view_View_);
			return cb_getExtensionForView_Landroid_view_View_;
		}

		/// <summary>
		/// Maps the Java View without taking ownership and returns the managed extension to Java as
		/// a new local reference.
		/// </summary>
		static IntPtr n_GetExtensionForView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Extensibility.IWebViewAutomationExtensionManager __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Extensibility.IWebViewAutomationExtensionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetExtensionForView (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getExtensionForView_Landroid_view_View_;
		public unsafe global::Com.Telerik.Extensibility.IWebViewAutomationExtension GetExtensionForView (global::Android.Views.View p0)
		{
			// The descriptor takes a View and returns a WebViewAutomationExtension; the ID is
			// cached per instance after the first lookup.
			if (id_getExtensionForView_Landroid_view_View_ == IntPtr.Zero)
				id_getExtensionForView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "getExtensionForView", "(Landroid/view/View;)Lcom/telerik/extensibility/WebViewAutomationExtension;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned reference is handed to the managed wrapper through TransferLocalRef,
			// and the result is typed as the automation extension interface.
			global::Com.Telerik.Extensibility.IWebViewAutomationExtension __ret = global::Java.Lang.Object.GetObject<global::Com.Telerik.Extensibility.IWebViewAutomationExtension> (JNIEnv.CallObjectMethod (Handle, id_getExtensionForView_Landroid_view_View_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_loadExtensions;
#pragma warning disable 0169
		static Delegate GetLoadExtensionsHandler ()
		{
			if (cb_loadExtensions == null)
				cb_loadExtensions = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadExtensions);
			return cb_loadExtensions;
		}

		/// <summary>
		/// Forwards a Java loadExtensions call; with no arguments, only the receiver is mapped.
		/// </summary>
		static void n_LoadExtensions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telerik.Extensibility.IWebViewAutomationExtensionManager __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Extensibility.IWebViewAutomationExtensionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadExtensions ();
		}
#pragma warning restore 0169

		IntPtr id_loadExtensions;
		public unsafe void LoadExtensions ()
		{
			// The descriptor ()V means no arguments and a void result, so no argument array is
			// built.
			if (id_loadExtensions == IntPtr.Zero)
				id_loadExtensions = JNIEnv.GetMethodID (class_ref, "loadExtensions", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_loadExtensions);
		}

		/// <summary>
		/// Binds the manager interface's JNI name to this managed type, and java_class_ref and
		/// ThresholdType derive from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/telerik/extensibility/WebViewAutomationExtensionManager", typeof (IWebViewAutomationExtensionManagerInvoker));

	}
}
