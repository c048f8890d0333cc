/*
 * Lets managed code both implement and call a Java callback interface that hands over a WebView
 * once it is prepared. When Java calls a managed implementation, it gets its delegate from
 * GetOnWebViewPrepared_Landroid_webkit_WebView_Handler, and
 * n_OnWebViewPrepared_Landroid_webkit_WebView_ passes the call on to the managed object. When
 * managed code holds a Java implementation, IPrepareWebViewListenerInvoker wraps it. The invoker
 * checks the handle, keeps a global reference to the object's class until Dispose, and calls the
 * Java method through a method ID it looks up the first time it is needed.
 */
using System;
using Android.Runtime;

namespace Com.Telerik.Testing.Api {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testing.api']/interface[@name='PrepareWebViewListener']"
	[Register ("com/telerik/testing/api/PrepareWebViewListener", "", "Com.Telerik.Testing.Api.IPrepareWebViewListenerInvoker")]
	public partial interface IPrepareWebViewListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api']/interface[@name='PrepareWebViewListener']/method[@name='onWebViewPrepared' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
		[Register ("onWebViewPrepared", "(Landroid/webkit/WebView;)V", "GetOnWebViewPrepared_Landroid_webkit_WebView_Handler:Com.Telerik.Testing.Api.IPrepareWebViewListenerInvoker, AndroidMobileTesting")]
		void OnWebViewPrepared (global::Android.Webkit.WebView p0);

	}

	[global::Android.Runtime.Register ("com/telerik/testing/api/PrepareWebViewListener", DoNotGenerateAcw=true)]
	internal class IPrepareWebViewListenerInvoker : global::Java.Lang.Object, IPrepareWebViewListener {

		/// <summary>
		/// Built once and shared by every invoker instance; java_class_ref reads the interface's
		/// class handle from it for the type check in Validate.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/telerik/testing/api/PrepareWebViewListener", typeof (IPrepareWebViewListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns this instance's own runtime class from class_ref rather than the interface
		/// class, so lookups are made against the concrete Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class, set in the constructor and released in
		/// Dispose; the method ID lookup in OnWebViewPrepared depends on it.
		/// </summary>
		IntPtr class_ref;

		public static IPrepareWebViewListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPrepareWebViewListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// interface throws InvalidCastException, naming both class names, before any wrapper state
		/// exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testing.api.PrepareWebViewListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field after deletion means a second Dispose skips DeleteGlobalRef
			// instead of releasing the same reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPrepareWebViewListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local class reference is only valid within the current JNI frame, so it is
			// promoted to a global one for the invoker's lifetime and the local one is freed at
			// once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onWebViewPrepared_Landroid_webkit_WebView_;
#pragma warning disable 0169
		static Delegate GetOnWebViewPrepared_Landroid_webkit_WebView_Handler ()
		{
			// The delegate is created on the first request and cached in the static field, so
			// every later registration reuses the same instance.
			if (cb_onWebViewPrepared_Landroid_webkit_WebView_ == null)
				cb_onWebViewPrepared_Landroid_webkit_WebView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnWebViewPrepared_Landroid_webkit_WebView_);
			return cb_onWebViewPrepared_Landroid_webkit_WebView_;
		}

		static void n_OnWebViewPrepared_Landroid_webkit_WebView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles are borrowed from Java (DoNotTransfer), so resolving them to managed
			// peers takes no ownership and frees nothing.
			IPrepareWebViewListener __this = global::Java.Lang.Object.GetObject<IPrepareWebViewListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnWebViewPrepared (p0);
		}
#pragma warning restore 0169

		IntPtr id_onWebViewPrepared_Landroid_webkit_WebView_;
		public unsafe void OnWebViewPrepared (global::Android.Webkit.WebView p0)
		{
			// The method ID is looked up once per invoker, on the first call, and is reused after
			// that.
			if (id_onWebViewPrepared_Landroid_webkit_WebView_ == IntPtr.Zero)
				id_onWebViewPrepared_Landroid_webkit_WebView_ = JNIEnv.GetMethodID (class_ref, "onWebViewPrepared", "(Landroid/webkit/WebView;)V");
			JValue* __args = stackalloc JValue [1];
			// A null WebView is passed to Java as a null reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onWebViewPrepared_Landroid_webkit_WebView_, __args);
		}

	}

}
