/*
 * Lets managed code drive a Java object that implements the TranslationManager interface, and lets
 * Java reach a managed implementation of it. Going out, each public method looks up its JNI method
 * ID on the object's concrete class once, caches it, and calls it with CallVoidMethod. Coming in,
 * each static Get…Handler builds a cached delegate over an n_ method, which finds the managed peer
 * of the Java receiver and argument and forwards the call. The constructor checks the handle
 * against the interface and keeps a global reference to the object's class, which every outgoing
 * lookup needs. Dispose releases that reference.
 */
using System;
using Android.Runtime;

namespace Com.Telerik.Testingrecorder {
	/// <summary>
	/// Binds this type to the Java interface name; DoNotGenerateAcw=true means no Java callable
	/// wrapper is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/telerik/testingrecorder/TranslationManager", DoNotGenerateAcw=true)]
	internal class ITranslationManagerInvoker : global::Java.Lang.Object, global::Com.Telerik.Testingrecorder.ITranslationManager {

		/// <summary>
		/// Peer member cache keyed on the interface's Java name; java_class_ref and ThresholdType
		/// both read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/telerik/testingrecorder/TranslationManager", typeof (ITranslationManagerInvoker));

		/// <summary>
		/// The interface class, not the object's runtime class; Validate uses it only for the
		/// instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, created in the constructor
		/// and deleted in Dispose; every GetMethodID call resolves against it, so method IDs come
		/// from the concrete class.
		/// </summary>
		IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Returns the per-instance concrete class rather than the shared interface class held in
		/// _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides Java.Lang.Object.GetObject so callers get the result typed as the interface;
		/// transfer says whether the wrapper takes ownership of the handle.
		/// </summary>
		public static new global::Com.Telerik.Testingrecorder.ITranslationManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingrecorder.ITranslationManager> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, before any wrapper state exists. A handle whose
		/// object does not implement the interface throws InvalidCastException naming its real
		/// class instead of producing a wrapper whose method lookups would fail later.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testingrecorder.TranslationManager"));
			return handle;
		}

		/// <summary>
		/// The zero check and reset make a second Dispose skip DeleteGlobalRef, so the same global
		/// reference is never deleted twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

			
		/// <summary>
		/// GetObjectClass returns a local reference that is valid only in the current JNI frame, so
		/// it is promoted to a global one for later method lookups and the local one is freed at
		/// once to keep the local reference table from filling.
		/// </summary>
		public ITranslationManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The cb_ delegate fields are static, so one delegate per method serves all instances. The
		/// id_ fields are per instance because they come from each instance's own class_ref.
		/// </summary>
		static Delegate cb_cleanTranslatorResources;
		IntPtr id_cleanTranslatorResources;
		static Delegate cb_setCallback_Lcom_telerik_testingrecorder_translators_ITranslatorCallback_;
		IntPtr id_setCallback_Lcom_telerik_testingrecorder_translators_ITranslatorCallback_;
		static Delegate cb_translateFinishGestureEvent_Lcom_telerik_testingrecorder_gestures_GestureEvent_;
		IntPtr id_translateFinishGestureEvent_Lcom_telerik_testingrecorder_gestures_GestureEvent_;
		static Delegate cb_translateKeyDownEvent_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_;
		IntPtr id_translateKeyDownEvent_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_;
		static Delegate cb_translateKeyUpEvent_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_;
		IntPtr id_translateKeyUpEvent_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_;
		static Delegate cb_translateStartGestureEvent_Lcom_telerik_testingrecorder_gestures_GestureEvent_;
		IntPtr id_translateStartGestureEvent_Lcom_telerik_testingrecorder_gestures_GestureEvent_;

		/// <summary>
		/// Creates the delegate on first request and stores it in a static field, which keeps it
		/// reachable for as long as native code may call through it.
		/// </summary>
		static Delegate GetCleanTranslatorResourcesHandler ()
		{
			if (cb_cleanTranslatorResources == null)
				cb_cleanTranslatorResources = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CleanTranslatorResources);
			return cb_cleanTranslatorResources;
		}

		/// <summary>
		/// Entry point from Java. native__this is resolved to its managed peer without taking
		/// ownership of the reference, and the call is forwarded to it.
		/// </summary>
		static void n_CleanTranslatorResources (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telerik.Testingrecorder.ITranslationManager __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingrecorder.ITranslationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CleanTranslatorResources ();
		}

		/// <summary>
		/// The method ID is looked up only while the cached field is still zero. "()V" means no
		/// arguments and a void return, so no argument array is built.
		/// </summary>
		public void CleanTranslatorResources ()
		{
			if (id_cleanTranslatorResources == IntPtr.Zero)
				id_cleanTranslatorResources = JNIEnv.GetMethodID (class_ref, "cleanTranslatorResources", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_cleanTranslatorResources);
		}

		/// <summary>
		/// Same lazy caching as the other handlers, with a three-pointer delegate for one object
		/// argument.
		/// </summary>
		static Delegate GetSetCallback_Lcom_telerik_testingrecorder_translators_ITranslatorCallback_Handler ()
		{
			if (cb_setCallback_Lcom_telerik_testingrecorder_translators_ITranslatorCallback_ == null)
				cb_setCallback_Lcom_telerik_testingrecorder_translators_ITranslatorCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCallback_Lcom_telerik_testingrecorder_translators_ITranslatorCallback_);
			return cb_setCallback_Lcom_telerik_testingrecorder_translators_ITranslatorCallback_;
		}

		/// <summary>
		/// The argument handle is also resolved without taking ownership. The trailing ! only
		/// silences the nullability check and leaves the value unchanged.
		/// </summary>
		static void n_SetCallback_Lcom_telerik_testingrecorder_translators_ITranslatorCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Testingrecorder.ITranslationManager __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingrecorder.ITranslationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telerik.Testingrecorder.Translators.ITranslatorCallback? p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingrecorder.Translators.ITranslatorCallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCallback (p0);
		}

		/// <summary>
		/// A null p0 is passed to Java as a null reference (IntPtr.Zero). Otherwise p0 must be a
		/// Java.Lang.Object, because the cast throws InvalidCastException for any other
		/// ITranslatorCallback implementation.
		/// </summary>
		public unsafe void SetCallback (global::Com.Telerik.Testingrecorder.Translators.ITranslatorCallback? p0)
		{
			if (id_setCallback_Lcom_telerik_testingrecorder_translators_ITranslatorCallback_ == IntPtr.Zero)
				id_setCallback_Lcom_telerik_testingrecorder_translators_ITranslatorCallback_ = JNIEnv.GetMethodID (class_ref, "setCallback", "(Lcom/telerik/testingrecorder/translators/ITranslatorCallback;)V");
			// The single argument slot lives on the stack and is freed on return, so the call
			// makes no heap allocation.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_setCallback_Lcom_telerik_testingrecorder_translators_ITranslatorCallback_, __args);
		}

		/// <summary>
		/// Handler for translateFinishGestureEvent, cached the same way as the others.
		/// </summary>
		static Delegate GetTranslateFinishGestureEvent_Lcom_telerik_testingrecorder_gestures_GestureEvent_Handler ()
		{
			if (cb_translateFinishGestureEvent_Lcom_telerik_testingrecorder_gestures_GestureEvent_ == null)
				cb_translateFinishGestureEvent_Lcom_telerik_testingrecorder_gestures_GestureEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TranslateFinishGestureEvent_Lcom_telerik_testingrecorder_gestures_GestureEvent_);
			return cb_translateFinishGestureEvent_Lcom_telerik_testingrecorder_gestures_GestureEvent_;
		}

		/// <summary>
		/// Resolves the receiver and the GestureEvent argument to their managed peers, then
		/// forwards the call.
		/// </summary>
		static void n_TranslateFinishGestureEvent_Lcom_telerik_testingrecorder_gestures_GestureEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Testingrecorder.ITranslationManager __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingrecorder.ITranslationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telerik.Testingrecorder.Gestures.GestureEvent? p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingrecorder.Gestures.GestureEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.TranslateFinishGestureEvent (p0);
		}

		/// <summary>
		/// Uses the signature taking a GestureEvent; null is sent as a null Java reference.
		/// </summary>
		public unsafe void TranslateFinishGestureEvent (global::Com.Telerik.Testingrecorder.Gestures.GestureEvent? p0)
		{
			if (id_translateFinishGestureEvent_Lcom_telerik_testingrecorder_gestures_GestureEvent_ == IntPtr.Zero)
				id_translateFinishGestureEvent_Lcom_telerik_testingrecorder_gestures_GestureEvent_ = JNIEnv.GetMethodID (class_ref, "translateFinishGestureEvent", "(Lcom/telerik/testingrecorder/gestures/GestureEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_translateFinishGestureEvent_Lcom_telerik_testingrecorder_gestures_GestureEvent_, __args);
		}

		/// <summary>
		/// Handler for translateKeyDownEvent; it shares the KeyPressEvent signature with the key-up
		/// handler but has its own delegate.
		/// </summary>
		static Delegate GetTranslateKeyDownEvent_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_Handler ()
		{
			if (cb_translateKeyDownEvent_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_ == null)
				cb_translateKeyDownEvent_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TranslateKeyDownEvent_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_);
			return cb_translateKeyDownEvent_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_;
		}

		/// <summary>
		/// Forwards a Java key-down call, with its KeyPressEvent resolved to a managed peer.
		/// </summary>
		static void n_TranslateKeyDownEvent_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Testingrecorder.ITranslationManager __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingrecorder.ITranslationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telerik.Testingrecorder.Gestures.KeyPressEvent? p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingrecorder.Gestures.KeyPressEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.TranslateKeyDownEvent (p0);
		}

		/// <summary>
		/// The key-down and key-up methods take the same argument type and differ only in the Java
		/// method name looked up.
		/// </summary>
		public unsafe void TranslateKeyDownEvent (global::Com.Telerik.Testingrecorder.Gestures.KeyPressEvent? p0)
		{
			if (id_translateKeyDownEvent_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_ == IntPtr.Zero)
				id_translateKeyDownEvent_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_ = JNIEnv.GetMethodID (class_ref, "translateKeyDownEvent", "(Lcom/telerik/testingrecorder/gestures/KeyPressEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_translateKeyDownEvent_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_, __args);
		}

		/// <summary>
		/// Handler for translateKeyUpEvent, cached in its own static field.
		/// </summary>
		static Delegate GetTranslateKeyUpEvent_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_Handler ()
		{
			if (cb_translateKeyUpEvent_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_ == null)
				cb_translateKeyUpEvent_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TranslateKeyUpEvent_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_);
			return cb_translateKeyUpEvent_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_;
		}

		/// <summary>
		/// Forwards a Java key-up call to the managed implementation.
		/// </summary>
		static void n_TranslateKeyUpEvent_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Testingrecorder.ITranslationManager __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingrecorder.ITranslationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telerik.Testingrecorder.Gestures.KeyPressEvent? p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingrecorder.Gestures.KeyPressEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.TranslateKeyUpEvent (p0);
		}

		/// <summary>
		/// Looks up translateKeyUpEvent on first use and passes the event's handle, or zero for
		/// null.
		/// </summary>
		public unsafe void TranslateKeyUpEvent (global::Com.Telerik.Testingrecorder.Gestures.KeyPressEvent? p0)
		{
			if (id_translateKeyUpEvent_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_ == IntPtr.Zero)
				id_translateKeyUpEvent_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_ = JNIEnv.GetMethodID (class_ref, "translateKeyUpEvent", "(Lcom/telerik/testingrecorder/gestures/KeyPressEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_translateKeyUpEvent_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_, __args);
		}

		/// <summary>
		/// Handler for translateStartGestureEvent, the counterpart of the finish handler.
		/// </summary>
		static Delegate GetTranslateStartGestureEvent_Lcom_telerik_testingrecorder_gestures_GestureEvent_Handler ()
		{
			if (cb_translateStartGestureEvent_Lcom_telerik_testingrecorder_gestures_GestureEvent_ == null)
				cb_translateStartGestureEvent_Lcom_telerik_testingrecorder_gestures_GestureEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TranslateStartGestureEvent_Lcom_telerik_testingrecorder_gestures_GestureEvent_);
			return cb_translateStartGestureEvent_Lcom_telerik_testingrecorder_gestures_GestureEvent_;
		}

		/// <summary>
		/// Resolves the start event's receiver and argument and forwards the call.
		/// </summary>
		static void n_TranslateStartGestureEvent_Lcom_telerik_testingrecorder_gestures_GestureEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Testingrecorder.ITranslationManager __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingrecorder.ITranslationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telerik.Testingrecorder.Gestures.GestureEvent? p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingrecorder.Gestures.GestureEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.TranslateStartGestureEvent (p0);
		}

		/// <summary>
		/// Same call shape as TranslateFinishGestureEvent; only the Java method name differs.
		/// </summary>
		public unsafe void TranslateStartGestureEvent (global::Com.Telerik.Testingrecorder.Gestures.GestureEvent? p0)
		{
			if (id_translateStartGestureEvent_Lcom_telerik_testingrecorder_gestures_GestureEvent_ == IntPtr.Zero)
				id_translateStartGestureEvent_Lcom_telerik_testingrecorder_gestures_GestureEvent_ = JNIEnv.GetMethodID (class_ref, "translateStartGestureEvent", "(Lcom/telerik/testingrecorder/gestures/GestureEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_translateStartGestureEvent_Lcom_telerik_testingrecorder_gestures_GestureEvent_, __args);
		}

	}
}
