/*
 * Wraps a Java AnnotationService object so managed code can call its four methods, clear, display,
 * highlightMotionEvent and highlightRect, through IAnnotationService. Each instance keeps a global
 * reference to the wrapped object's class, taken in the constructor and released in Dispose. Each
 * method looks up its JNI method id on that class on first use and caches it. The static n_
 * methods run the other way: for a Java call on a managed implementation they find the managed
 * peer and forward the call, and the Get…Handler methods build their delegates once.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Telerik.Testing.Annotations {
	[global::Android.Runtime.Register ("com/telerik/testing/annotations/AnnotationService", DoNotGenerateAcw=true)]
	internal class IAnnotationServiceInvoker : global::Java.Lang.Object, IAnnotationService {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, so method ids resolve against
		/// the actual class. It is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Ties the Java type name to this invoker for the runtime's peer lookups.
		/// </summary>
		internal new  static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/testing/annotations/AnnotationService", typeof (IAnnotationServiceInvoker));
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

		public static IAnnotationService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Annotations.IAnnotationService> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException naming both types when the object is not an
			// AnnotationService, before the base constructor takes ownership of the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testing.annotations.AnnotationService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the class reference once; zeroing it makes a second Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAnnotationServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is made global so it survives past this call, then the
			// local one is released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the JNI reference belongs to the calling frame and the peer
			// lookup must not delete it.
			global::Com.Telerik.Testing.Annotations.IAnnotationService __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Annotations.IAnnotationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		IntPtr id_clear;
		public unsafe void Clear ()
		{
			// Looked up on the first call only; later calls reuse the cached id.
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_clear);
		}

		static Delegate cb_display;
#pragma warning disable 0169
		static Delegate GetDisplayHandler ()
		{
			if (cb_display == null)
				cb_display = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Display);
			return cb_display;
		}

		static void n_Display (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telerik.Testing.Annotations.IAnnotationService __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Annotations.IAnnotationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Display ();
		}
#pragma warning restore 0169

		IntPtr id_display;
		public unsafe void Display ()
		{
			if (id_display == IntPtr.Zero)
				id_display = JNIEnv.GetMethodID (class_ref, "display", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_display);
		}

		static Delegate cb_highlightMotionEvent_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetHighlightMotionEvent_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_highlightMotionEvent_Landroid_view_MotionEvent_ == null)
				cb_highlightMotionEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HighlightMotionEvent_Landroid_view_MotionEvent_);
			return cb_highlightMotionEvent_Landroid_view_MotionEvent_;
		}

		static void n_HighlightMotionEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Testing.Annotations.IAnnotationService __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Annotations.IAnnotationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is also wrapped with DoNotTransfer, since Java still owns its
			// reference.
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HighlightMotionEvent (p0);
		}
#pragma warning restore 0169

		IntPtr id_highlightMotionEvent_Landroid_view_MotionEvent_;
		public unsafe void HighlightMotionEvent (global::Android.Views.MotionEvent p0)
		{
			if (id_highlightMotionEvent_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_highlightMotionEvent_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "highlightMotionEvent", "(Landroid/view/MotionEvent;)V");
			// One JNI argument slot on the stack. A null MotionEvent is passed as a zero handle,
			// which Java receives as null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_highlightMotionEvent_Landroid_view_MotionEvent_, __args);
		}

		static Delegate cb_highlightRect_Landroid_graphics_RectF_;
#pragma warning disable 0169
		static Delegate GetHighlightRect_Landroid_graphics_RectF_Handler ()
		{
			if (cb_highlightRect_Landroid_graphics_RectF_ == null)
				cb_highlightRect_Landroid_graphics_RectF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HighlightRect_Landroid_graphics_RectF_);
			return cb_highlightRect_Landroid_graphics_RectF_;
		}

		static void n_HighlightRect_Landroid_graphics_RectF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Testing.Annotations.IAnnotationService __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Annotations.IAnnotationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.RectF p0 = global::Java.Lang.Object.GetObject<Android.Graphics.RectF> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HighlightRect (p0);
		}
#pragma warning restore 0169

		IntPtr id_highlightRect_Landroid_graphics_RectF_;
		public unsafe void HighlightRect (global::Android.Graphics.RectF p0)
		{
			if (id_highlightRect_Landroid_graphics_RectF_ == IntPtr.Zero)
				id_highlightRect_Landroid_graphics_RectF_ = JNIEnv.GetMethodID (class_ref, "highlightRect", "(Landroid/graphics/RectF;)V");
			JValue* __args = stackalloc JValue [1];
			// Same handling as for the MotionEvent: a null RectF goes to Java as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_highlightRect_Landroid_graphics_RectF_, __args);
		}

	}
}
