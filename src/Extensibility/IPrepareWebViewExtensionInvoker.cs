/*
 * Lets managed code call a Java object that implements the prepare-web-view extension interface,
 * and lets Java call back into a managed implementation of that interface, all through JNI. The
 * constructor checks the handle's type and keeps a global reference to the object's runtime class.
 * Each forwarding member looks up its Java method ID against that class on first use and then
 * calls it on the wrapped handle. The static n_ methods go the other way: they map the Java
 * receiver and arguments to managed objects and forward to the interface members, and the matching
 * Get...Handler methods build their delegates lazily.
 */
using System;
using Android.Runtime;

namespace Com.Telerik.Extensibility {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.extensibility']/interface[@name='PrepareWebViewExtension']"
	[Register ("com/telerik/extensibility/PrepareWebViewExtension", DoNotGenerateAcw=true)]
	internal class IPrepareWebViewExtensionInvoker : Java.Lang.Object, global::Com.Telerik.Extensibility.IPrepareWebViewExtension, Android.Runtime.IJavaObject, IDisposable {

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set in the constructor,
		/// released and zeroed in Dispose, and every method ID below is resolved against it.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Hides the base GetObject so the result is typed as the interface; ownership of the
		/// handle follows the transfer argument.
		/// </summary>
		public static new IPrepareWebViewExtension GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPrepareWebViewExtension> (handle, transfer);
		}

		/// <summary>
		/// Class handle of the Java interface itself, read from _members. Validate tests against
		/// this one, not against the concrete class in class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle; 
			}
		}
		
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the runtime class captured in the constructor rather than the interface class
		/// held by java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// Java interface is rejected before the wrapper takes it. The InvalidCastException message
		/// names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.telerik.extensibility.PrepareWebViewExtension"));
			return handle;
		}

		/// <summary>
		/// The class reference is deleted only while nonzero and is zeroed afterwards, so a second
		/// Dispose does not delete it twice; the base class then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPrepareWebViewExtensionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference that lives as long as the wrapper, and
			// the local one is freed at once so it does not occupy the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getWebViewType; it is static, so all instances
		/// share it, and it is created on first request.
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
		/// Used when Java calls getWebViewType on a managed implementation. The receiver is looked
		/// up without taking Java's reference, and the Class result goes back as a new local
		/// reference for Java to own.
		/// </summary>
		static IntPtr n_GetWebViewType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telerik.Extensibility.IPrepareWebViewExtension __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Extensibility.IPrepareWebViewExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WebViewType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache, where zero means not yet looked up. It is per instance because it is
		/// resolved against this instance's class_ref.
		/// </summary>
		IntPtr id_getWebViewType;
		public unsafe global::Java.Lang.Class WebViewType {
			get {
				// The descriptor ()Ljava/lang/Class; means no arguments and a java.lang.Class
				// result. TransferLocalRef gives the wrapper ownership of the local reference the
				// call returns.
				if (id_getWebViewType == IntPtr.Zero)
					id_getWebViewType = JNIEnv.GetMethodID (class_ref, "getWebViewType", "()Ljava/lang/Class;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_getWebViewType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_init_Landroid_app_Instrumentation_Lcom_telerik_testing_DependencyProvider_;
#pragma warning disable 0169
		static Delegate GetInit_Landroid_app_Instrumentation_Lcom_telerik_testing_DependencyProvider_Handler ()
		{
			if (cb_init_Landroid_app_Instrumentation_Lcom_telerik_testing_DependencyProvider_ == null)
				cb_init_Landroid_app_Instrumentation_Lcom_telerik_testing_DependencyProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Init_Landroid_app_Instrumentation_Lcom_telerik_testing_DependencyProvider_);
			return cb_init_Landroid_app_Instrumentation_Lcom_telerik_testing_DependencyProvider_;
		}

		/// <summary>
		/// Both Java arguments are wrapped with DoNotTransfer because their references belong to
		/// the calling Java frame, not to this callback.
		/// </summary>
		static void n_Init_Landroid_app_Instrumentation_Lcom_telerik_testing_DependencyProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Telerik.Extensibility.IPrepareWebViewExtension __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Extensibility.IPrepareWebViewExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Instrumentation p0 = global::Java.Lang.Object.GetObject<global::Android.App.Instrumentation> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Telerik.Testing.IDependencyProvider p1 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.IDependencyProvider> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_init_Landroid_app_Instrumentation_Lcom_telerik_testing_DependencyProvider_;
		public unsafe void Init (global::Android.App.Instrumentation p0, global::Com.Telerik.Testing.IDependencyProvider p1)
		{
			// The descriptor takes an Instrumentation and a DependencyProvider and returns void
			// (V). The two-slot stack array must list them in that order, p0 then p1.
			if (id_init_Landroid_app_Instrumentation_Lcom_telerik_testing_DependencyProvider_ == IntPtr.Zero)
				id_init_Landroid_app_Instrumentation_Lcom_telerik_testing_DependencyProvider_ = JNIEnv.GetMethodID (class_ref, "init", "(Landroid/app/Instrumentation;Lcom/telerik/testing/DependencyProvider;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_init_Landroid_app_Instrumentation_Lcom_telerik_testing_DependencyProvider_, __args);
		}

		static Delegate cb_prepareWebView_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetPrepareWebView_Landroid_view_View_Handler ()
		{
			if (cb_prepareWebView_Landroid_view_View_ == null)
				cb_prepareWebView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PrepareWebView_Landroid_view_View_);
			return cb_prepareWebView_Landroid_view_View_;
		}

		/// <summary>
		/// Forwards a Java prepareWebView call to the managed implementation, wrapping the View
		/// argument without taking ownership of its reference.
		/// </summary>
		static void n_PrepareWebView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Extensibility.IPrepareWebViewExtension __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Extensibility.IPrepareWebViewExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PrepareWebView (p0);
		}
#pragma warning restore 0169

		IntPtr id_prepareWebView_Landroid_view_View_;
		public unsafe void PrepareWebView (global::Android.Views.View p0)
		{
			// The descriptor takes one android.view.View and returns void, so a one-slot argument
			// array is enough.
			if (id_prepareWebView_Landroid_view_View_ == IntPtr.Zero)
				id_prepareWebView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "prepareWebView", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_prepareWebView_Landroid_view_View_, __args);
		}

		/// <summary>
		/// Pairs the Java interface's JNI slash-form name with this managed type. java_class_ref,
		/// JniPeerMembers and ThresholdType all read from this object.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/telerik/extensibility/PrepareWebViewExtension", typeof (IPrepareWebViewExtensionInvoker));

	}
}
