/*
 * Wraps a Java object that implements the prepare-web-view extension manager interface so managed
 * code can call it through JNI, and routes Java calls into a managed implementation. The wrapper
 * validates the handle's type and pins the object's runtime class with a global reference. That
 * class is then used to look up, on first use, the method IDs for getExtensionForView,
 * setInstrumentation and loadExtensions. GetExtensionForView hands back the Java result as a
 * managed extension object. The static n_ callbacks turn Java handles into managed objects and
 * call the same members on a managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Telerik.Extensibility {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.extensibility']/interface[@name='PrepareWebViewExtensionManager']"
	[Register ("com/telerik/extensibility/PrepareWebViewExtensionManager", DoNotGenerateAcw=true)]
	internal class IPrepareWebViewExtensionManagerInvoker : Java.Lang.Object, global::Com.Telerik.Extensibility.IPrepareWebViewExtensionManager, global::Com.Telerik.Extensibility.IExtensionManager, Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object. All method IDs in
		/// this class are resolved from it, and it is zero once disposed.
		/// </summary>
		IntPtr class_ref;
		public static new IPrepareWebViewExtensionManager GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPrepareWebViewExtensionManager> (handle, transfer);
		}

		/// <summary>
		/// Handle of the Java interface class taken from _members; it serves as the type test in
		/// Validate.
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
		/// Called before the base constructor stores the handle. An object whose class does not
		/// implement the manager interface causes an InvalidCastException that reports its real
		/// class name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.telerik.extensibility.PrepareWebViewExtensionManager"));
			return handle;
		}

		/// <summary>
		/// Zeroing after the delete keeps repeated Dispose calls from deleting the same global
		/// reference again; the base class then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPrepareWebViewExtensionManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class obtained here is a local reference; it is kept as a global reference so it
			// stays valid across JNI frames, and the local copy is deleted right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared, lazily created delegate that Java-side calls of getExtensionForView are routed
		/// through.
		/// </summary>
		static Delegate cb_getExtensionForView_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetGetExtensionForView_Landroid_view_View_Handler ()
		{
			if (cb_getExtensionForView_Landroid_view_View_ == null)
				cb_getExtensionForView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetExtensionForView_Landroid_view_View_);
			return cb_getExtensionForView_Landroid_view_View_;
		}

		/// <summary>
		/// The extension returned by the managed implementation is converted into a new local JNI
		/// reference, which becomes the return value Java receives.
		/// </summary>
		static IntPtr n_GetExtensionForView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Extensibility.IPrepareWebViewExtensionManager __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Extensibility.IPrepareWebViewExtensionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetExtensionForView (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getExtensionForView_Landroid_view_View_;
		public unsafe global::Com.Telerik.Extensibility.IPrepareWebViewExtension GetExtensionForView (global::Android.Views.View p0)
		{
			// The descriptor maps a View argument to a PrepareWebViewExtension result. The ID is
			// cached per instance after the first lookup.
			if (id_getExtensionForView_Landroid_view_View_ == IntPtr.Zero)
				id_getExtensionForView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "getExtensionForView", "(Landroid/view/View;)Lcom/telerik/extensibility/PrepareWebViewExtension;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned local reference is owned by the new managed wrapper via
			// TransferLocalRef. The wrapper's type is resolved as the extension interface, so its
			// calls go through the extension invoker.
			global::Com.Telerik.Extensibility.IPrepareWebViewExtension __ret = global::Java.Lang.Object.GetObject<global::Com.Telerik.Extensibility.IPrepareWebViewExtension> (JNIEnv.CallObjectMethod (Handle, id_getExtensionForView_Landroid_view_View_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_setInstrumentation_Landroid_app_Instrumentation_;
#pragma warning disable 0169
		static Delegate GetSetInstrumentation_Landroid_app_Instrumentation_Handler ()
		{
			if (cb_setInstrumentation_Landroid_app_Instrumentation_ == null)
				cb_setInstrumentation_Landroid_app_Instrumentation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInstrumentation_Landroid_app_Instrumentation_);
			return cb_setInstrumentation_Landroid_app_Instrumentation_;
		}

		/// <summary>
		/// Forwards a Java setInstrumentation call; the Instrumentation argument is wrapped without
		/// taking over Java's reference.
		/// </summary>
		static void n_SetInstrumentation_Landroid_app_Instrumentation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Extensibility.IPrepareWebViewExtensionManager __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Extensibility.IPrepareWebViewExtensionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Instrumentation p0 = global::Java.Lang.Object.GetObject<global::Android.App.Instrumentation> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetInstrumentation (p0);
		}
#pragma warning restore 0169

		IntPtr id_setInstrumentation_Landroid_app_Instrumentation_;
		public unsafe void SetInstrumentation (global::Android.App.Instrumentation p0)
		{
			// The descriptor accepts one android.app.Instrumentation and returns void.
			if (id_setInstrumentation_Landroid_app_Instrumentation_ == IntPtr.Zero)
				id_setInstrumentation_Landroid_app_Instrumentation_ = JNIEnv.GetMethodID (class_ref, "setInstrumentation", "(Landroid/app/Instrumentation;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setInstrumentation_Landroid_app_Instrumentation_, __args);
		}

		/// <summary>
		/// Lazily created, static delegate for Java-side calls of loadExtensions.
		/// </summary>
		static Delegate cb_loadExtensions;
#pragma warning disable 0169
		static Delegate GetLoadExtensionsHandler ()
		{
			if (cb_loadExtensions == null)
				cb_loadExtensions = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadExtensions);
			return cb_loadExtensions;
		}

		/// <summary>
		/// Forwards a Java loadExtensions call to the managed implementation; there are no
		/// arguments to convert.
		/// </summary>
		static void n_LoadExtensions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telerik.Extensibility.IPrepareWebViewExtensionManager __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Extensibility.IPrepareWebViewExtensionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadExtensions ();
		}
#pragma warning restore 0169

		IntPtr id_loadExtensions;
		public unsafe void LoadExtensions ()
		{
			// The descriptor ()V takes no arguments and returns void, so the call passes no
			// argument array.
			if (id_loadExtensions == IntPtr.Zero)
				id_loadExtensions = JNIEnv.GetMethodID (class_ref, "loadExtensions", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_loadExtensions);
		}

		/// <summary>
		/// Binds the manager interface's JNI name to this managed type; java_class_ref and
		/// ThresholdType are derived from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/telerik/extensibility/PrepareWebViewExtensionManager", typeof (IPrepareWebViewExtensionManagerInvoker));

	}
}
