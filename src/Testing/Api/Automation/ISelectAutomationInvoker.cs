/*
 * Wraps a Java SelectAutomation object so managed code can call its two setSelection overloads
 * through JNI, and routes calls from Java to a managed implementation. The constructor validates
 * the handle against the Java interface and stores a global reference to the object's runtime
 * class in class_ref. Both SetSelection methods use class_ref to resolve their method IDs lazily,
 * and Dispose frees it. Each overload has its own cached method ID, delegate field, handler getter
 * and n_ callback, because JNI tells the overloads apart only by their signatures, one int versus
 * two ints.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testing.Api.Automation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='SelectAutomation']"
	[global::Android.Runtime.Register ("com/telerik/testing/api/automation/SelectAutomation", DoNotGenerateAcw=true)]
	internal class ISelectAutomationInvoker : global::Java.Lang.Object, global::Com.Telerik.Testing.Api.Automation.ISelectAutomation {

		/// <summary>
		/// Class reference of the Java interface, shared by all instances and used only by
		/// Validate.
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

		public static new Com.Telerik.Testing.Api.Automation.ISelectAutomation GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.ISelectAutomation> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException with the actual and expected Java class names when the
		/// object does not implement the Java interface. Returning the handle lets Validate run
		/// inline in the base-constructor call.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testing.api.automation.SelectAutomation"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference before the base releases the object handle. Resetting
		/// class_ref to zero keeps a second Dispose from deleting the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as the base-constructor argument, so a handle of the wrong type throws
		/// before the base takes it over according to transfer.
		/// </summary>
		public ISelectAutomationInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is valid only for the current JNI frame, so it is copied
			// to a global reference kept for the object's lifetime, then released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_setSelection_Lcom_telerik_testing_api_query_Query_I;
		/// <summary>
		/// Builds the delegate on the first request only and keeps it in a static field, so one
		/// delegate serves every instance and stays reachable for Java.
		/// </summary>
		static Delegate GetSetSelection_Lcom_telerik_testing_api_query_Query_IHandler ()
		{
			if (cb_setSelection_Lcom_telerik_testing_api_query_Query_I == null)
				cb_setSelection_Lcom_telerik_testing_api_query_Query_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetSelection_Lcom_telerik_testing_api_query_Query_I);
			return cb_setSelection_Lcom_telerik_testing_api_query_Query_I;
		}

		/// <summary>
		/// Entry point when Java calls the one-int overload. The receiver and the Query are looked
		/// up with DoNotTransfer, so their references stay with the caller, and the int arrives
		/// unchanged.
		/// </summary>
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
			// Resolved against class_ref on the first call and cached per instance; zero means not
			// yet looked up.
			if (id_setSelection_Lcom_telerik_testing_api_query_Query_I == IntPtr.Zero)
				id_setSelection_Lcom_telerik_testing_api_query_Query_I = JNIEnv.GetMethodID (class_ref, "setSelection", "(Lcom/telerik/testing/api/query/Query;I)V");
			JValue* __args = stackalloc JValue [2];
			// A null query becomes a zero handle, which Java sees as null.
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

		/// <summary>
		/// Same as the one-int callback, except that both ints are forwarded in order.
		/// </summary>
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
			// Uses its own cached ID, because this signature differs from the one-int overload.
			if (id_setSelection_Lcom_telerik_testing_api_query_Query_II == IntPtr.Zero)
				id_setSelection_Lcom_telerik_testing_api_query_Query_II = JNIEnv.GetMethodID (class_ref, "setSelection", "(Lcom/telerik/testing/api/query/Query;II)V");
			// Three slots in the order of the Java signature: the query handle, then p1, then p2.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_setSelection_Lcom_telerik_testing_api_query_Query_II, __args);
		}
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/testing/api/automation/SelectAutomation", typeof (ISelectAutomationInvoker));
	}
}
