/*
 * Wraps a Java MotionEventAutomation object so managed code can call dispatchEvents with a view
 * and an array of event data. It also provides the callback through which Java reaches a managed
 * implementation. Construction validates the handle against the interface class and pins the
 * object's runtime class with a global reference. That reference backs the lazily cached method ID
 * and is released in Dispose. In both directions the event-data array crosses as a separate copy
 * and is copied back after the call, so element changes made by the callee reach the caller's
 * array.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Telerik.Testing.Api.Automation {
	[global::Android.Runtime.Register ("com/telerik/testing/api/automation/MotionEventAutomation", DoNotGenerateAcw=true)]
	internal class IMotionEventAutomationInvoker : global::Java.Lang.Object, IMotionEventAutomation {
		IntPtr class_ref;

		/// <summary>
		/// Peer metadata for the Java interface. It supplies the class handle that Validate tests
		/// against.
		/// </summary>
		internal new  static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/testing/api/automation/MotionEventAutomation", typeof (IMotionEventAutomationInvoker));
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

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IMotionEventAutomation GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IMotionEventAutomation> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The check is against the interface class, so any Java class implementing
			// MotionEventAutomation passes. Anything else throws before the base constructor
			// stores the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testing.api.automation.MotionEventAutomation"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after release makes repeated Dispose calls harmless for this
			// field.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMotionEventAutomationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass would expire with the JNI frame, so it
			// is promoted to a global reference and the local one is deleted right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_dispatchEvents_Landroid_view_View_arrayLcom_telerik_testing_api_automation_MotionEventAutomation_EventData_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and caches it in the static field. The Action signature matches
		/// the JNI environment, this, the view handle and the array handle.
		/// </summary>
		static Delegate GetDispatchEvents_Landroid_view_View_arrayLcom_telerik_testing_api_automation_MotionEventAutomation_EventData_Handler ()
		{
			if (cb_dispatchEvents_Landroid_view_View_arrayLcom_telerik_testing_api_automation_MotionEventAutomation_EventData_ == null)
				cb_dispatchEvents_Landroid_view_View_arrayLcom_telerik_testing_api_automation_MotionEventAutomation_EventData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DispatchEvents_Landroid_view_View_arrayLcom_telerik_testing_api_automation_MotionEventAutomation_EventData_);
			return cb_dispatchEvents_Landroid_view_View_arrayLcom_telerik_testing_api_automation_MotionEventAutomation_EventData_;
		}

		static void n_DispatchEvents_Landroid_view_View_arrayLcom_telerik_testing_api_automation_MotionEventAutomation_EventData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Telerik.Testing.Api.Automation.IMotionEventAutomation __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IMotionEventAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java array is converted into a new managed array rather than shared. After the
			// managed call, its contents are copied back into the Java array. If the conversion
			// gives null, the copy-back is skipped.
			global::Com.Telerik.Testing.Api.Automation.MotionEventAutomationEventData[] p1 = (global::Com.Telerik.Testing.Api.Automation.MotionEventAutomationEventData[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Telerik.Testing.Api.Automation.MotionEventAutomationEventData));
			__this.DispatchEvents (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		IntPtr id_dispatchEvents_Landroid_view_View_arrayLcom_telerik_testing_api_automation_MotionEventAutomation_EventData_;
		public unsafe void DispatchEvents (global::Android.Views.View p0, global::Com.Telerik.Testing.Api.Automation.MotionEventAutomationEventData[] p1)
		{
			// The signature reads as a View and an array of MotionEventAutomation$EventData,
			// returning void. The $ marks EventData as a nested class.
			if (id_dispatchEvents_Landroid_view_View_arrayLcom_telerik_testing_api_automation_MotionEventAutomation_EventData_ == IntPtr.Zero)
				id_dispatchEvents_Landroid_view_View_arrayLcom_telerik_testing_api_automation_MotionEventAutomation_EventData_ = JNIEnv.GetMethodID (class_ref, "dispatchEvents", "(Landroid/view/View;[Lcom/telerik/testing/api/automation/MotionEventAutomation$EventData;)V");
			// The managed array is copied into a new Java array, and Java works on that copy, not
			// on p1 itself.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_dispatchEvents_Landroid_view_View_arrayLcom_telerik_testing_api_automation_MotionEventAutomation_EventData_, __args);
			// Copy-back and release happen only for a non-null p1. The Java array's elements are
			// written back into p1 first, and only then is its local reference deleted, since the
			// copy needs the reference to still be live.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}
}
