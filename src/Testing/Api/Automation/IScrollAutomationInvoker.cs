/*
 * Wraps a Java object that implements the ScrollAutomation interface, so managed code can call its
 * scrollToView method through JNI, and lets Java call into a managed implementation. The
 * constructor checks the handle's type and keeps a global reference to the object's runtime class
 * in class_ref. ScrollToView looks up its method ID against that class on first use, and Dispose
 * releases the reference. The static handler getter and n_ScrollToView_Landroid_view_View_ form
 * the reverse path: Java invokes the cached delegate, which unwraps the handles and calls the
 * managed interface method.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testing.Api.Automation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='ScrollAutomation']"
	[global::Android.Runtime.Register ("com/telerik/testing/api/automation/ScrollAutomation", DoNotGenerateAcw=true)]
	internal class IScrollAutomationInvoker : global::Java.Lang.Object, global::Com.Telerik.Testing.Api.Automation.IScrollAutomation {

		/// <summary>
		/// Class reference of the Java interface itself, read from _members for Validate's instance
		/// check; all instances share it, and nothing here deletes it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new Com.Telerik.Testing.Api.Automation.IScrollAutomation GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IScrollAutomation> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle whose object is not an instance of the Java interface, so a wrong
		/// handle fails at construction with an InvalidCastException naming both classes, rather
		/// than at the first call.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testing.api.automation.ScrollAutomation"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IScrollAutomationInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global reference that outlives this call, and the
			// local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_scrollToView_Landroid_view_View_;
		/// <summary>
		/// Creates the JNI-callable delegate only on the first request and keeps it in a static
		/// field, so one delegate serves every instance and stays reachable while Java may call it.
		/// </summary>
		static Delegate GetScrollToView_Landroid_view_View_Handler ()
		{
			if (cb_scrollToView_Landroid_view_View_ == null)
				cb_scrollToView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ScrollToView_Landroid_view_View_);
			return cb_scrollToView_Landroid_view_View_;
		}

		static void n_ScrollToView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The receiver and the View are looked up with DoNotTransfer, so the JNI references
			// stay owned by the Java caller.
			global::Com.Telerik.Testing.Api.Automation.IScrollAutomation __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IScrollAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ScrollToView (p0);
		}

		IntPtr id_scrollToView_Landroid_view_View_;
		[Register ("scrollToView", "(Landroid/view/View;)V", "GetScrollToView_Landroid_view_View_Handler")]
		public unsafe void ScrollToView (global::Android.Views.View p0)
		{
			// The method ID is resolved against class_ref on the first call and cached in this
			// instance's field, where zero means not yet resolved.
			if (id_scrollToView_Landroid_view_View_ == IntPtr.Zero)
				id_scrollToView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "scrollToView", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			// A null view is sent as a zero handle, which Java receives as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_scrollToView_Landroid_view_View_, __args);
		}
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/testing/api/automation/ScrollAutomation", typeof (IScrollAutomationInvoker));
	}
}
