/*
 * Wraps a Java PropertyAutomation object so managed code can call its three getPropertyValue
 * overloads, each returning a Java object. The overloads take a View, name and Class; a Query and
 * name; or a Query, name and Class. Each overload pairs a Register attribute naming its Java
 * signature and connector, a static handler that lazily builds the delegate Java calls into, and a
 * static callback that unwraps handles and calls a managed implementation. It also has an instance
 * method that calls the Java side through JNI. The handle is checked against the interface class
 * before wrapping, and a global reference to the object's runtime class serves all three method-ID
 * lookups until Dispose frees it.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testing.Api.Automation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='PropertyAutomation']"
	[global::Android.Runtime.Register ("com/telerik/testing/api/automation/PropertyAutomation", DoNotGenerateAcw=true)]
	internal class IPropertyAutomationInvoker : global::Java.Lang.Object, global::Com.Telerik.Testing.Api.Automation.IPropertyAutomation {

		/// <summary>
		/// This reads _members, which is declared at the end of the class. Static field
		/// initializers run before any static member is used, so that placement does not matter.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This is the object's own runtime class, set in the constructor, not the interface class
		/// that Validate checks against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject with a version typed to the interface. Whether the handle's
		/// ownership moves to the wrapper follows transfer.
		/// </summary>
		public static new Com.Telerik.Testing.Api.Automation.IPropertyAutomation GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IPropertyAutomation> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The object must be an instance of the PropertyAutomation interface class. Otherwise
			// InvalidCastException names the object's actual class and the expected one.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testing.api.automation.PropertyAutomation"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The field is zeroed after release so a repeated Dispose does not delete the same
			// global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPropertyAutomationInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that would expire with the JNI frame. It is
			// promoted to a global reference for use by all three overloads, and the local one is
			// deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getPropertyValue_Landroid_view_View_Ljava_lang_String_Ljava_lang_Class_;
		static Delegate GetGetPropertyValue_Landroid_view_View_Ljava_lang_String_Ljava_lang_Class_Handler ()
		{
			// The delegate is created on first request and cached. Its Func type lists the JNI
			// environment, this, three argument handles and the returned handle.
			if (cb_getPropertyValue_Landroid_view_View_Ljava_lang_String_Ljava_lang_Class_ == null)
				cb_getPropertyValue_Landroid_view_View_Ljava_lang_String_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPropertyValue_Landroid_view_View_Ljava_lang_String_Ljava_lang_Class_);
			return cb_getPropertyValue_Landroid_view_View_Ljava_lang_String_Ljava_lang_Class_;
		}

		/// <summary>
		/// The View and Class handles are wrapped without taking ownership, since Java keeps them.
		/// The string argument becomes a managed string. The managed result goes back to Java as a
		/// new local reference.
		/// </summary>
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
		/// <summary>
		/// Register ties the Java name and signature to the connector method named last, which
		/// supplies the delegate Java calls when a managed implementation must be reached.
		/// </summary>
		[Register ("getPropertyValue", "(Landroid/view/View;Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;", "GetGetPropertyValue_Landroid_view_View_Ljava_lang_String_Ljava_lang_Class_Handler")]
		public unsafe global::Java.Lang.Object GetPropertyValue (global::Android.Views.View p0, string p1, global::Java.Lang.Class p2)
		{
			// Each overload caches its own ID because JNI identifies a method by name plus
			// signature, and all three share the name getPropertyValue.
			if (id_getPropertyValue_Landroid_view_View_Ljava_lang_String_Ljava_lang_Class_ == IntPtr.Zero)
				id_getPropertyValue_Landroid_view_View_Ljava_lang_String_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "getPropertyValue", "(Landroid/view/View;Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;");
			// NewString creates a Java string local reference that this method owns and must
			// delete after the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			// A null View or Class becomes a zero handle, so Java receives null for it.
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// The result is wrapped with TransferLocalRef, so the wrapper owns the returned
			// reference. This happens before the string reference is freed.
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getPropertyValue_Landroid_view_View_Ljava_lang_String_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
			// Without this delete, every call would hold one more local reference slot until the
			// JNI frame ends.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static Delegate cb_getPropertyValue_Lcom_telerik_testing_api_query_Query_Ljava_lang_String_;
		static Delegate GetGetPropertyValue_Lcom_telerik_testing_api_query_Query_Ljava_lang_String_Handler ()
		{
			// Same lazy caching as the other handlers. This delegate has one argument handle
			// fewer, because this overload takes no Class.
			if (cb_getPropertyValue_Lcom_telerik_testing_api_query_Query_Ljava_lang_String_ == null)
				cb_getPropertyValue_Lcom_telerik_testing_api_query_Query_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPropertyValue_Lcom_telerik_testing_api_query_Query_Ljava_lang_String_);
			return cb_getPropertyValue_Lcom_telerik_testing_api_query_Query_Ljava_lang_String_;
		}

		/// <summary>
		/// Serves the Query-and-name overload. The query is wrapped without taking ownership, and
		/// the name is copied into a managed string before the managed call.
		/// </summary>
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
			// The signature has no Class parameter. It is distinct from the three-argument Query
			// overload, so it resolves to a different method ID.
			if (id_getPropertyValue_Lcom_telerik_testing_api_query_Query_Ljava_lang_String_ == IntPtr.Zero)
				id_getPropertyValue_Lcom_telerik_testing_api_query_Query_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getPropertyValue", "(Lcom/telerik/testing/api/query/Query;Ljava/lang/String;)Ljava/lang/Object;");
			// The name must be a Java string for the call. The local reference made here is
			// deleted after the result has been wrapped.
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

		/// <summary>
		/// Same flow as the View overload, except the first argument is wrapped as a Query rather
		/// than a View.
		/// </summary>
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
			// The lookup uses the signature with Query, String and Class, so it finds this
			// overload and not the two-argument one.
			if (id_getPropertyValue_Lcom_telerik_testing_api_query_Query_Ljava_lang_String_Ljava_lang_Class_ == IntPtr.Zero)
				id_getPropertyValue_Lcom_telerik_testing_api_query_Query_Ljava_lang_String_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "getPropertyValue", "(Lcom/telerik/testing/api/query/Query;Ljava/lang/String;Ljava/lang/Class;)Ljava/lang/Object;");
			// For example, a name of "Text" becomes a Java string here. It is passed as the second
			// argument and released once the call has returned.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// The Query and Class handles are passed as they are, and only the string needed a new
			// reference. TransferLocalRef gives the result's reference to the wrapper.
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getPropertyValue_Lcom_telerik_testing_api_query_Query_Ljava_lang_String_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}
		/// <summary>
		/// Peer metadata for the Java interface. JniPeerMembers returns it, and java_class_ref
		/// reads the interface class handle from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/testing/api/automation/PropertyAutomation", typeof (IPropertyAutomationInvoker));
	}
}
