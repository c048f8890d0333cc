using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testing.Api.Automation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='PropertyAutomation']"
	[global::Android.Runtime.Register ("com/telerik/testing/api/automation/PropertyAutomation", DoNotGenerateAcw=true)]
	internal class IPropertyAutomationInvoker : global::Java.Lang.Object, global::Com.Telerik.Testing.Api.Automation.IPropertyAutomation {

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

		public static new Com.Telerik.Testing.Api.Automation.IPropertyAutomation GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IPropertyAutomation> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testing.api.automation.PropertyAutomation"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPropertyAutomationInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getPropertyValue_Landroid_view_View_Ljava_lang_String_Ljava_lang_Class_;
		static Delegate GetGetPropertyValue_Landroid_view_View_Ljava_lang_String_Ljava_lang_Class_Handler ()
		{
			if (cb_getPropertyValue_Landroid_view_View_Ljava_lang_String_Ljava_lang_Class_ == null)
				cb_getPropertyValue_Landroid_view_View_Ljava_lang_String_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPropertyValue_Landroid_view_View_Ljava_lang_String_Ljava_lang_Class_);
			return cb_getPropertyValue_Landroid_view_View_Ljava_lang_String_Ljava_lang_Class_;
		}

		static IntPtr n_GetPropertyValue_Landroid_view_View_Ljava_lang_String_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Telerik.Testing.Api.Automation.IPropertyAutomation __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IPropertyAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p2 = global::Java.Lang.Object.GetObject<Java.Lang.Class> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __ret = __this.GetPropertyValue (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		IntPtr id_getPropertyValue_Landroid_view_View_Ljava_lang_String_Ljava_lang_Class_;
		[Register ("getPropertyValue", "(Landroid/view/View;Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;", "GetGetPropertyValue_Landroid_view_View_Ljava_lang_String_Ljava_lang_Class_Handler")]
		public unsafe global::Java.Lang.Object GetPropertyValue (global::Android.Views.View p0, string p1, global::Java.Lang.Class p2)
		{
			if (id_getPropertyValue_Landroid_view_View_Ljava_lang_String_Ljava_lang_Class_ == IntPtr.Zero)
				id_getPropertyValue_Landroid_view_View_Ljava_lang_String_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "getPropertyValue", "(Landroid/view/View;Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getPropertyValue_Landroid_view_View_Ljava_lang_String_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static Delegate cb_getPropertyValue_Lcom_telerik_testing_api_query_Query_Ljava_lang_String_;
		static Delegate GetGetPropertyValue_Lcom_telerik_testing_api_query_Query_Ljava_lang_String_Handler ()
		{
			if (cb_getPropertyValue_Lcom_telerik_testing_api_query_Query_Ljava_lang_String_ == null)
				cb_getPropertyValue_Lcom_telerik_testing_api_query_Query_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPropertyValue_Lcom_telerik_testing_api_query_Query_Ljava_lang_String_);
			return cb_getPropertyValue_Lcom_telerik_testing_api_query_Query_Ljava_lang_String_;
		}

		static IntPtr n_GetPropertyValue_Lcom_telerik_testing_api_query_Query_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Telerik.Testing.Api.Automation.IPropertyAutomation __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IPropertyAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telerik.Testing.Api.Query.Query p0 = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Query.Query> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __ret = __this.GetPropertyValue (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		IntPtr id_getPropertyValue_Lcom_telerik_testing_api_query_Query_Ljava_lang_String_;
		[Register ("getPropertyValue", "(Lcom/telerik/testing/api/query/Query;Ljava/lang/String;)Ljava/lang/Object;", "GetGetPropertyValue_Lcom_telerik_testing_api_query_Query_Ljava_lang_String_Handler")]
		public unsafe global::Java.Lang.Object GetPropertyValue (global::Com.Telerik.Testing.Api.Query.Query p0, string p1)
		{
			if (id_getPropertyValue_Lcom_telerik_testing_api_query_Query_Ljava_lang_String_ == IntPtr.Zero)
				id_getPropertyValue_Lcom_telerik_testing_api_query_Query_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getPropertyValue", "(Lcom/telerik/testing/api/query/Query;Ljava/lang/String;)Ljava/lang/Object;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getPropertyValue_Lcom_telerik_testing_api_query_Query_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static Delegate cb_getPropertyValue_Lcom_telerik_testing_api_query_Query_Ljava_lang_String_Ljava_lang_Class_;
		static Delegate GetGetPropertyValue_Lcom_telerik_testing_api_query_Query_Ljava_lang_String_Ljava_lang_Class_Handler ()
		{
			if (cb_getPropertyValue_Lcom_telerik_testing_api_query_Query_Ljava_lang_String_Ljava_lang_Class_ == null)
				cb_getPropertyValue_Lcom_telerik_testing_api_query_Query_Ljava_lang_String_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPropertyValue_Lcom_telerik_testing_api_query_Query_Ljava_lang_String_Ljava_lang_Class_);
			return cb_getPropertyValue_Lcom_telerik_testing_api_query_Query_Ljava_lang_String_Ljava_lang_Class_;
		}

		static IntPtr n_GetPropertyValue_Lcom_telerik_testing_api_query_Query_Ljava_lang_String_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Telerik.Testing.Api.Automation.IPropertyAutomation __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IPropertyAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telerik.Testing.Api.Query.Query p0 = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Query.Query> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p2 = global::Java.Lang.Object.GetObject<Java.Lang.Class> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __ret = __this.GetPropertyValue (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		IntPtr id_getPropertyValue_Lcom_telerik_testing_api_query_Query_Ljava_lang_String_Ljava_lang_Class_;
		[Register ("getPropertyValue", "(Lcom/telerik/testing/api/query/Query;Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;", "GetGetPropertyValue_Lcom_telerik_testing_api_query_Query_Ljava_lang_String_Ljava_lang_Class_Handler")]
		public unsafe global::Java.Lang.Object GetPropertyValue (global::Com.Telerik.Testing.Api.Query.Query p0, string p1, global::Java.Lang.Class p2)
		{
			if (id_getPropertyValue_Lcom_telerik_testing_api_query_Query_Ljava_lang_String_Ljava_lang_Class_ == IntPtr.Zero)
				id_getPropertyValue_Lcom_telerik_testing_api_query_Query_Ljava_lang_String_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "getPropertyValue", "(Lcom/telerik/testing/api/query/Query;Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getPropertyValue_Lcom_telerik_testing_api_query_Query_Ljava_lang_String_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/testing/api/automation/PropertyAutomation", typeof (IPropertyAutomationInvoker));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='ScrollAutomation']"
	[global::Android.Runtime.Register ("com/telerik/testing/api/automation/ScrollAutomation", DoNotGenerateAcw=true)]
	internal class IScrollAutomationInvoker : global::Java.Lang.Object, global::Com.Telerik.Testing.Api.Automation.IScrollAutomation {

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
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_scrollToView_Landroid_view_View_;
		static Delegate GetScrollToView_Landroid_view_View_Handler ()
		{
			if (cb_scrollToView_Landroid_view_View_ == null)
				cb_scrollToView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ScrollToView_Landroid_view_View_);
			return cb_scrollToView_Landroid_view_View_;
		}

		static void n_ScrollToView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Testing.Api.Automation.IScrollAutomation __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IScrollAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ScrollToView (p0);
		}

		IntPtr id_scrollToView_Landroid_view_View_;
		[Register ("scrollToView", "(Landroid/view/View;)V", "GetScrollToView_Landroid_view_View_Handler")]
		public unsafe void ScrollToView (global::Android.Views.View p0)
		{
			if (id_scrollToView_Landroid_view_View_ == IntPtr.Zero)
				id_scrollToView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "scrollToView", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_scrollToView_Landroid_view_View_, __args);
		}
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/testing/api/automation/ScrollAutomation", typeof (IScrollAutomationInvoker));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='SelectAutomation']"
	[global::Android.Runtime.Register ("com/telerik/testing/api/automation/SelectAutomation", DoNotGenerateAcw=true)]
	internal class ISelectAutomationInvoker : global::Java.Lang.Object, global::Com.Telerik.Testing.Api.Automation.ISelectAutomation {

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

		public static new Com.Telerik.Testing.Api.Automation.ISelectAutomation GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.ISelectAutomation> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testing.api.automation.SelectAutomation"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISelectAutomationInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_setSelection_Lcom_telerik_testing_api_query_Query_I;
		static Delegate GetSetSelection_Lcom_telerik_testing_api_query_Query_IHandler ()
		{
			if (cb_setSelection_Lcom_telerik_testing_api_query_Query_I == null)
				cb_setSelection_Lcom_telerik_testing_api_query_Query_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetSelection_Lcom_telerik_testing_api_query_Query_I);
			return cb_setSelection_Lcom_telerik_testing_api_query_Query_I;
		}

		static void n_SetSelection_Lcom_telerik_testing_api_query_Query_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Telerik.Testing.Api.Automation.ISelectAutomation __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.ISelectAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telerik.Testing.Api.Query.Query p0 = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Query.Query> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSelection (p0, p1);
		}

		IntPtr id_setSelection_Lcom_telerik_testing_api_query_Query_I;
		[Register ("setSelection", "(Lcom/telerik/testing/api/query/Query;I)V", "GetSetSelection_Lcom_telerik_testing_api_query_Query_IHandler")]
		public unsafe void SetSelection (global::Com.Telerik.Testing.Api.Query.Query p0, int p1)
		{
			if (id_setSelection_Lcom_telerik_testing_api_query_Query_I == IntPtr.Zero)
				id_setSelection_Lcom_telerik_testing_api_query_Query_I = JNIEnv.GetMethodID (class_ref, "setSelection", "(Lcom/telerik/testing/api/query/Query;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_setSelection_Lcom_telerik_testing_api_query_Query_I, __args);
		}

		static Delegate cb_setSelection_Lcom_telerik_testing_api_query_Query_II;
		static Delegate GetSetSelection_Lcom_telerik_testing_api_query_Query_IIHandler ()
		{
			if (cb_setSelection_Lcom_telerik_testing_api_query_Query_II == null)
				cb_setSelection_Lcom_telerik_testing_api_query_Query_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_SetSelection_Lcom_telerik_testing_api_query_Query_II);
			return cb_setSelection_Lcom_telerik_testing_api_query_Query_II;
		}

		static void n_SetSelection_Lcom_telerik_testing_api_query_Query_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Telerik.Testing.Api.Automation.ISelectAutomation __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.ISelectAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telerik.Testing.Api.Query.Query p0 = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Query.Query> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSelection (p0, p1, p2);
		}

		IntPtr id_setSelection_Lcom_telerik_testing_api_query_Query_II;
		[Register ("setSelection", "(Lcom/telerik/testing/api/query/Query;II)V", "GetSetSelection_Lcom_telerik_testing_api_query_Query_IIHandler")]
		public unsafe void SetSelection (global::Com.Telerik.Testing.Api.Query.Query p0, int p1, int p2)
		{
			if (id_setSelection_Lcom_telerik_testing_api_query_Query_II == IntPtr.Zero)
				id_setSelection_Lcom_telerik_testing_api_query_Query_II = JNIEnv.GetMethodID (class_ref, "setSelection", "(Lcom/telerik/testing/api/query/Query;II)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_setSelection_Lcom_telerik_testing_api_query_Query_II, __args);
		}
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/testing/api/automation/SelectAutomation", typeof (ISelectAutomationInvoker));
	}

	public static class ITextAutomationExtensions {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='TextAutomation']/method[@name='hardwareTypeText' and count(parameter)=2 and parameter[1][@type='com.telerik.testing.api.query.Query'] and parameter[2][@type='java.lang.String']]"
		public static unsafe void HardwareTypeText (this global::Com.Telerik.Testing.Api.Automation.ITextAutomation self, global::Com.Telerik.Testing.Api.Query.Query p0, string p1)
		{
			global::Java.Lang.String native_p1 = p1 == null ? null : new global::Java.Lang.String (p1);
			self.HardwareTypeText (p0, native_p1);
			if (native_p1 != null)
				native_p1.Dispose ();
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='TextAutomation']/method[@name='setText' and count(parameter)=2 and parameter[1][@type='com.telerik.testing.api.query.Query'] and parameter[2][@type='java.lang.String']]"
		public static unsafe void SetText (this global::Com.Telerik.Testing.Api.Automation.ITextAutomation self, global::Com.Telerik.Testing.Api.Query.Query p0, string p1)
		{
			global::Java.Lang.String native_p1 = p1 == null ? null : new global::Java.Lang.String (p1);
			self.SetText (p0, native_p1);
			if (native_p1 != null)
				native_p1.Dispose ();
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='TextAutomation']/method[@name='softwareTypeText' and count(parameter)=2 and parameter[1][@type='com.telerik.testing.api.query.Query'] and parameter[2][@type='java.lang.String']]"
		public static unsafe void SoftwareTypeText (this global::Com.Telerik.Testing.Api.Automation.ITextAutomation self, global::Com.Telerik.Testing.Api.Query.Query p0, string p1)
		{
			global::Java.Lang.String native_p1 = p1 == null ? null : new global::Java.Lang.String (p1);
			self.SoftwareTypeText (p0, native_p1);
			if (native_p1 != null)
				native_p1.Dispose ();
		}

	}
}
