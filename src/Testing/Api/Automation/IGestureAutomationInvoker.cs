/*
 * Wraps a Java object implementing the gesture automation interface so managed code can drive it
 * through JNI, and supplies static callbacks that let Java calls reach a managed implementation of
 * the same interface. The constructor first checks that the handle really is an instance of the
 * Java interface type, then keeps a global reference to that object's runtime class. Each instance
 * method looks up its JNI method ID from that class on first use and caches it, packs its
 * arguments into a stack-allocated JValue array, and calls through JNIEnv. Each static
 * Get...Handler method builds one delegate on first use and caches it for all instances; that
 * delegate wraps an n_ method which turns raw handles back into managed objects and forwards the
 * call to the interface. Dispose releases the class reference and then lets the base class release
 * the instance handle.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Telerik.Testing.Api.Automation {
	/// <summary>
	/// Maps this managed type to the Java interface name used by every JNI lookup below;
	/// DoNotGenerateAcw=true tells the Android build not to emit a Java callable wrapper class for
	/// it, because it only wraps existing Java objects.
	/// </summary>
	[global::Android.Runtime.Register ("com/telerik/testing/api/automation/GestureAutomation", DoNotGenerateAcw=true)]
	internal class IGestureAutomationInvoker : global::Java.Lang.Object, IGestureAutomation {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which can be a concrete
		/// implementing class rather than the interface itself; all GetMethodID lookups use it.
		/// This instance owns it: the constructor creates it and Dispose deletes it, after which it
		/// is zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Shared by all instances and keyed to the Java interface name plus this managed type;
		/// `new` hides the base class's member of the same name so the overrides below can return
		/// this one.
		/// </summary>
		internal new  static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/testing/api/automation/GestureAutomation", typeof (IGestureAutomationInvoker));
		/// <summary>
		/// Handle of the interface class itself, as opposed to the per-instance class_ref; only
		/// Validate uses it. It belongs to _members, so Dispose never deletes it.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the shared member table for the interface rather than a
		/// table for the runtime class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Base class members read this to find the Java class in use; it is the per-instance
		/// class_ref, so it becomes zero once Dispose has run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Resolves to the managed type registered with _members, here IGestureAutomationInvoker.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Resolves a raw JNI handle to a managed IGestureAutomation through the runtime's object
		/// lookup; transfer states whether the caller's reference is kept, taken over as local, or
		/// taken over as global.
		/// </summary>
		public static IGestureAutomation GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IGestureAutomation> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base(...) argument of the constructor, so the check happens before the
		/// base class stores the handle. On a mismatch the InvalidCastException names both the
		/// object's actual Java class and the expected interface. On success it returns the handle
		/// unchanged so it can be passed straight on to the base constructor.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testing.api.automation.GestureAutomation"));
			return handle;
		}

		/// <summary>
		/// Releases this instance's own class reference before the base releases the object handle.
		/// Zeroing the field afterwards keeps a second Dispose call from deleting the same global
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle is only valid after the base constructor has run, which is why the class lookup
		/// sits in the body. GetObjectClass returns a local reference that is valid only in the
		/// current JNI frame. It is promoted to a global one so method lookups work on any later
		/// call, and the local one is deleted at once so that local references do not pile up.
		/// </summary>
		public IGestureAutomationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached callback delegate for the Java dragToDisplacement method; static, so one delegate
		/// serves every instance and is created on the first request only.
		/// </summary>
		static Delegate cb_dragToDisplacement_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_I;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate, creating it on first call. JNINativeWrapper.CreateDelegate
		/// wraps n_DragToDisplacement... so it can be called from native code. The Action type
		/// parameters must match the n_ method: JNIEnv, this, three object handles and one int.
		/// </summary>
		static Delegate GetDragToDisplacement_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_IHandler ()
		{
			if (cb_dragToDisplacement_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_I == null)
				cb_dragToDisplacement_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_DragToDisplacement_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_I);
			return cb_dragToDisplacement_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_I;
		}

		/// <summary>
		/// Java-to-managed direction: native__this is the Java object being called, and each object
		/// argument arrives as a raw handle. DoNotTransfer is used throughout because those
		/// references belong to the JNI caller, not to the managed wrappers. The call then runs
		/// whatever managed IGestureAutomation backs native__this.
		/// </summary>
		static void n_DragToDisplacement_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			global::Com.Telerik.Testing.Api.Automation.IGestureAutomation __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IGestureAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF p1 = global::Java.Lang.Object.GetObject<Android.Graphics.PointF> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF p2 = global::Java.Lang.Object.GetObject<Android.Graphics.PointF> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DragToDisplacement (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the JNI method ID, since class_ref can differ from one instance
		/// to the next; zero means the lookup has not been done yet.
		/// </summary>
		IntPtr id_dragToDisplacement_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_I;
		/// <summary>
		/// Managed-to-Java direction. The signature string "(View;PointF;PointF;I)V" must match the
		/// order and types of the packed arguments exactly; a mismatch is not caught at compile
		/// time and only fails when the call runs.
		/// </summary>
		public unsafe void DragToDisplacement (global::Android.Views.View p0, global::Android.Graphics.PointF p1, global::Android.Graphics.PointF p2, int p3)
		{
			if (id_dragToDisplacement_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_I == IntPtr.Zero)
				id_dragToDisplacement_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_I = JNIEnv.GetMethodID (class_ref, "dragToDisplacement", "(Landroid/view/View;Landroid/graphics/PointF;Landroid/graphics/PointF;I)V");
			// Stack memory for the four JNI arguments; it is freed when the method returns and
			// needs no heap allocation. The count must equal the number of parameters in the
			// signature.
			JValue* __args = stackalloc JValue [4];
			// A null managed object is sent as IntPtr.Zero, which Java receives as null; otherwise
			// the wrapper's existing handle is passed without adding a new reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3);
			// A virtual call on the wrapped object, so the Java implementation of the runtime
			// class handles it; the method returns nothing.
			JNIEnv.CallVoidMethod  (Handle, id_dragToDisplacement_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_I, __args);
		}

		/// <summary>
		/// Callback cache for dragToPoint. Its native delegate shape is the same as
		/// dragToDisplacement's, so only the Java method name tells the two apart.
		/// </summary>
		static Delegate cb_dragToPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_I;
#pragma warning disable 0169
		/// <summary>
		/// Created on first request and shared by all instances, the same way as the other handler
		/// getters.
		/// </summary>
		static Delegate GetDragToPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_IHandler ()
		{
			if (cb_dragToPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_I == null)
				cb_dragToPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_DragToPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_I);
			return cb_dragToPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_I;
		}

		/// <summary>
		/// Resolves this, the view and both PointF arguments as borrowed references, then forwards
		/// them in the same order to the managed DragToPoint.
		/// </summary>
		static void n_DragToPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			global::Com.Telerik.Testing.Api.Automation.IGestureAutomation __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IGestureAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF p1 = global::Java.Lang.Object.GetObject<Android.Graphics.PointF> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF p2 = global::Java.Lang.Object.GetObject<Android.Graphics.PointF> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DragToPoint (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for dragToPoint, filled on the first call through this instance.
		/// </summary>
		IntPtr id_dragToPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_I;
		/// <summary>
		/// Same argument packing as DragToDisplacement; only the Java method name in the
		/// GetMethodID call differs, and that name alone selects the Java method.
		/// </summary>
		public unsafe void DragToPoint (global::Android.Views.View p0, global::Android.Graphics.PointF p1, global::Android.Graphics.PointF p2, int p3)
		{
			if (id_dragToPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_I == IntPtr.Zero)
				id_dragToPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_I = JNIEnv.GetMethodID (class_ref, "dragToPoint", "(Landroid/view/View;Landroid/graphics/PointF;Landroid/graphics/PointF;I)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3);
			// Invokes the Java method on the wrapped object; any object argument that was null
			// reaches Java as null.
			JNIEnv.CallVoidMethod  (Handle, id_dragToPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_I, __args);
		}

		/// <summary>
		/// Callback cache for getCenterOfControl, the first of two methods here that return an
		/// object to Java.
		/// </summary>
		static Delegate cb_getCenterOfControl_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Its Func type ends in IntPtr because the callback has to hand a PointF handle back to
		/// the Java caller.
		/// </summary>
		static Delegate GetGetCenterOfControl_Landroid_view_View_Handler ()
		{
			if (cb_getCenterOfControl_Landroid_view_View_ == null)
				cb_getCenterOfControl_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCenterOfControl_Landroid_view_View_);
			return cb_getCenterOfControl_Landroid_view_View_;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed PointF result into a new local reference that the
		/// calling Java frame takes over and releases when it returns.
		/// </summary>
		static IntPtr n_GetCenterOfControl_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Testing.Api.Automation.IGestureAutomation __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IGestureAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetCenterOfControl (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getCenterOfControl, which takes a View and returns a PointF.
		/// </summary>
		IntPtr id_getCenterOfControl_Landroid_view_View_;
		/// <summary>
		/// CallObjectMethod returns a local reference to the Java PointF. TransferLocalRef makes
		/// the managed wrapper responsible for that reference, so nothing else here may delete it.
		/// </summary>
		public unsafe global::Android.Graphics.PointF GetCenterOfControl (global::Android.Views.View p0)
		{
			if (id_getCenterOfControl_Landroid_view_View_ == IntPtr.Zero)
				id_getCenterOfControl_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "getCenterOfControl", "(Landroid/view/View;)Landroid/graphics/PointF;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<Android.Graphics.PointF> (JNIEnv.CallObjectMethod  (Handle, id_getCenterOfControl_Landroid_view_View_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for getTopLeftOfControl, which has the same shape as getCenterOfControl.
		/// </summary>
		static Delegate cb_getTopLeftOfControl_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// The Func type matches n_GetTopLeftOfControl...: JNIEnv, this and one view handle in, one
		/// PointF handle out.
		/// </summary>
		static Delegate GetGetTopLeftOfControl_Landroid_view_View_Handler ()
		{
			if (cb_getTopLeftOfControl_Landroid_view_View_ == null)
				cb_getTopLeftOfControl_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTopLeftOfControl_Landroid_view_View_);
			return cb_getTopLeftOfControl_Landroid_view_View_;
		}

		/// <summary>
		/// Forwards the view to the managed GetTopLeftOfControl and returns its PointF to Java as a
		/// local reference.
		/// </summary>
		static IntPtr n_GetTopLeftOfControl_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Testing.Api.Automation.IGestureAutomation __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IGestureAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetTopLeftOfControl (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getTopLeftOfControl, filled on the first call.
		/// </summary>
		IntPtr id_getTopLeftOfControl_Landroid_view_View_;
		/// <summary>
		/// Calls the Java method with one argument and takes over the returned local PointF
		/// reference, the same way GetCenterOfControl does.
		/// </summary>
		public unsafe global::Android.Graphics.PointF GetTopLeftOfControl (global::Android.Views.View p0)
		{
			if (id_getTopLeftOfControl_Landroid_view_View_ == IntPtr.Zero)
				id_getTopLeftOfControl_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "getTopLeftOfControl", "(Landroid/view/View;)Landroid/graphics/PointF;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<Android.Graphics.PointF> (JNIEnv.CallObjectMethod  (Handle, id_getTopLeftOfControl_Landroid_view_View_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Java has two pinchAtPoint overloads, so this cache, like its ID field, carries the full
		/// signature in its name to keep it apart from the float variant below.
		/// </summary>
		static Delegate cb_pinchAtPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_Landroid_graphics_PointF_I;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type has four handle slots after this: the view and three PointF arguments,
		/// followed by one int.
		/// </summary>
		static Delegate GetPinchAtPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_Landroid_graphics_PointF_IHandler ()
		{
			if (cb_pinchAtPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_Landroid_graphics_PointF_I == null)
				cb_pinchAtPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_Landroid_graphics_PointF_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_PinchAtPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_Landroid_graphics_PointF_I);
			return cb_pinchAtPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_Landroid_graphics_PointF_I;
		}

		/// <summary>
		/// Four object handles are resolved as borrowed references before the five-argument managed
		/// PinchAtPoint overload is called.
		/// </summary>
		static void n_PinchAtPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_Landroid_graphics_PointF_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, int p4)
		{
			global::Com.Telerik.Testing.Api.Automation.IGestureAutomation __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IGestureAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF p1 = global::Java.Lang.Object.GetObject<Android.Graphics.PointF> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF p2 = global::Java.Lang.Object.GetObject<Android.Graphics.PointF> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF p3 = global::Java.Lang.Object.GetObject<Android.Graphics.PointF> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.PinchAtPoint (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the three-PointF overload of pinchAtPoint.
		/// </summary>
		IntPtr id_pinchAtPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_Landroid_graphics_PointF_I;
		/// <summary>
		/// JNI picks the overload only through the signature string passed to GetMethodID; with the
		/// three-PointF signature, five argument slots are needed.
		/// </summary>
		public unsafe void PinchAtPoint (global::Android.Views.View p0, global::Android.Graphics.PointF p1, global::Android.Graphics.PointF p2, global::Android.Graphics.PointF p3, int p4)
		{
			if (id_pinchAtPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_Landroid_graphics_PointF_I == IntPtr.Zero)
				id_pinchAtPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_Landroid_graphics_PointF_I = JNIEnv.GetMethodID (class_ref, "pinchAtPoint", "(Landroid/view/View;Landroid/graphics/PointF;Landroid/graphics/PointF;Landroid/graphics/PointF;I)V");
			// Five slots: view, three points and the trailing int.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod  (Handle, id_pinchAtPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_Landroid_graphics_PointF_I, __args);
		}

		/// <summary>
		/// Callback cache for the pinchAtPoint overload that takes a view, one PointF, a float and
		/// an int.
		/// </summary>
		static Delegate cb_pinchAtPoint_Landroid_view_View_Landroid_graphics_PointF_FI;
#pragma warning disable 0169
		/// <summary>
		/// The float appears directly in the delegate type because primitive JNI arguments are
		/// passed by value, not as handles.
		/// </summary>
		static Delegate GetPinchAtPoint_Landroid_view_View_Landroid_graphics_PointF_FIHandler ()
		{
			if (cb_pinchAtPoint_Landroid_view_View_Landroid_graphics_PointF_FI == null)
				cb_pinchAtPoint_Landroid_view_View_Landroid_graphics_PointF_FI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, float, int>) n_PinchAtPoint_Landroid_view_View_Landroid_graphics_PointF_FI);
			return cb_pinchAtPoint_Landroid_view_View_Landroid_graphics_PointF_FI;
		}

		/// <summary>
		/// Only p0 and p1 need converting from handles; p2 and p3 arrive as plain values and are
		/// passed on unchanged.
		/// </summary>
		static void n_PinchAtPoint_Landroid_view_View_Landroid_graphics_PointF_FI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, float p2, int p3)
		{
			global::Com.Telerik.Testing.Api.Automation.IGestureAutomation __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IGestureAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF p1 = global::Java.Lang.Object.GetObject<Android.Graphics.PointF> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PinchAtPoint (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// A separate method ID field is needed because this overload resolves to a different JNI
		/// method ID than the three-PointF form.
		/// </summary>
		IntPtr id_pinchAtPoint_Landroid_view_View_Landroid_graphics_PointF_FI;
		/// <summary>
		/// The "FI" at the end of the signature maps p2 to a Java float and p3 to a Java int, in
		/// that order.
		/// </summary>
		public unsafe void PinchAtPoint (global::Android.Views.View p0, global::Android.Graphics.PointF p1, float p2, int p3)
		{
			if (id_pinchAtPoint_Landroid_view_View_Landroid_graphics_PointF_FI == IntPtr.Zero)
				id_pinchAtPoint_Landroid_view_View_Landroid_graphics_PointF_FI = JNIEnv.GetMethodID (class_ref, "pinchAtPoint", "(Landroid/view/View;Landroid/graphics/PointF;FI)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The float is stored as a JNI float value, matching the F in the signature.
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (Handle, id_pinchAtPoint_Landroid_view_View_Landroid_graphics_PointF_FI, __args);
		}

		/// <summary>
		/// Callback cache for the three-PointF overload of pinchOutAtPoint, which mirrors the
		/// pinchAtPoint pair.
		/// </summary>
		static Delegate cb_pinchOutAtPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_Landroid_graphics_PointF_I;
#pragma warning disable 0169
		/// <summary>
		/// Built on first request from an Action whose shape matches the three-PointF pinchAtPoint
		/// callback.
		/// </summary>
		static Delegate GetPinchOutAtPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_Landroid_graphics_PointF_IHandler ()
		{
			if (cb_pinchOutAtPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_Landroid_graphics_PointF_I == null)
				cb_pinchOutAtPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_Landroid_graphics_PointF_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_PinchOutAtPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_Landroid_graphics_PointF_I);
			return cb_pinchOutAtPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_Landroid_graphics_PointF_I;
		}

		/// <summary>
		/// Resolves the view and three points as borrowed references, then calls the managed
		/// PinchOutAtPoint overload with the int last.
		/// </summary>
		static void n_PinchOutAtPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_Landroid_graphics_PointF_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, int p4)
		{
			global::Com.Telerik.Testing.Api.Automation.IGestureAutomation __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IGestureAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF p1 = global::Java.Lang.Object.GetObject<Android.Graphics.PointF> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF p2 = global::Java.Lang.Object.GetObject<Android.Graphics.PointF> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF p3 = global::Java.Lang.Object.GetObject<Android.Graphics.PointF> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.PinchOutAtPoint (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the three-PointF pinchOutAtPoint overload.
		/// </summary>
		IntPtr id_pinchOutAtPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_Landroid_graphics_PointF_I;
		/// <summary>
		/// Packs five arguments to match "(View;PointF;PointF;PointF;I)V"; a null point is sent to
		/// Java as null.
		/// </summary>
		public unsafe void PinchOutAtPoint (global::Android.Views.View p0, global::Android.Graphics.PointF p1, global::Android.Graphics.PointF p2, global::Android.Graphics.PointF p3, int p4)
		{
			if (id_pinchOutAtPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_Landroid_graphics_PointF_I == IntPtr.Zero)
				id_pinchOutAtPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_Landroid_graphics_PointF_I = JNIEnv.GetMethodID (class_ref, "pinchOutAtPoint", "(Landroid/view/View;Landroid/graphics/PointF;Landroid/graphics/PointF;Landroid/graphics/PointF;I)V");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod  (Handle, id_pinchOutAtPoint_Landroid_view_View_Landroid_graphics_PointF_Landroid_graphics_PointF_Landroid_graphics_PointF_I, __args);
		}

		/// <summary>
		/// Callback cache for the float overload of pinchOutAtPoint.
		/// </summary>
		static Delegate cb_pinchOutAtPoint_Landroid_view_View_Landroid_graphics_PointF_FI;
#pragma warning disable 0169
		/// <summary>
		/// Same delegate shape as the float overload of pinchAtPoint; only the target n_ method
		/// differs.
		/// </summary>
		static Delegate GetPinchOutAtPoint_Landroid_view_View_Landroid_graphics_PointF_FIHandler ()
		{
			if (cb_pinchOutAtPoint_Landroid_view_View_Landroid_graphics_PointF_FI == null)
				cb_pinchOutAtPoint_Landroid_view_View_Landroid_graphics_PointF_FI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, float, int>) n_PinchOutAtPoint_Landroid_view_View_Landroid_graphics_PointF_FI);
			return cb_pinchOutAtPoint_Landroid_view_View_Landroid_graphics_PointF_FI;
		}

		/// <summary>
		/// Converts the view and the point from handles; the float and the int pass through
		/// unchanged.
		/// </summary>
		static void n_PinchOutAtPoint_Landroid_view_View_Landroid_graphics_PointF_FI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, float p2, int p3)
		{
			global::Com.Telerik.Testing.Api.Automation.IGestureAutomation __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IGestureAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF p1 = global::Java.Lang.Object.GetObject<Android.Graphics.PointF> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PinchOutAtPoint (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the float overload of pinchOutAtPoint.
		/// </summary>
		IntPtr id_pinchOutAtPoint_Landroid_view_View_Landroid_graphics_PointF_FI;
		/// <summary>
		/// Four slots: two object handles, then a float and an int, as the "FI" signature requires.
		/// </summary>
		public unsafe void PinchOutAtPoint (global::Android.Views.View p0, global::Android.Graphics.PointF p1, float p2, int p3)
		{
			if (id_pinchOutAtPoint_Landroid_view_View_Landroid_graphics_PointF_FI == IntPtr.Zero)
				id_pinchOutAtPoint_Landroid_view_View_Landroid_graphics_PointF_FI = JNIEnv.GetMethodID (class_ref, "pinchOutAtPoint", "(Landroid/view/View;Landroid/graphics/PointF;FI)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (Handle, id_pinchOutAtPoint_Landroid_view_View_Landroid_graphics_PointF_FI, __args);
		}

		/// <summary>
		/// Callback cache for swipe, whose second argument is the nested Java type
		/// GestureAutomation$SwipeDirection.
		/// </summary>
		static Delegate cb_swipe_Landroid_view_View_Lcom_telerik_testing_api_automation_GestureAutomation_SwipeDirection_;
#pragma warning disable 0169
		/// <summary>
		/// Both arguments after this are object handles, so the delegate has four IntPtr parameters
		/// in total.
		/// </summary>
		static Delegate GetSwipe_Landroid_view_View_Lcom_telerik_testing_api_automation_GestureAutomation_SwipeDirection_Handler ()
		{
			if (cb_swipe_Landroid_view_View_Lcom_telerik_testing_api_automation_GestureAutomation_SwipeDirection_ == null)
				cb_swipe_Landroid_view_View_Lcom_telerik_testing_api_automation_GestureAutomation_SwipeDirection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Swipe_Landroid_view_View_Lcom_telerik_testing_api_automation_GestureAutomation_SwipeDirection_);
			return cb_swipe_Landroid_view_View_Lcom_telerik_testing_api_automation_GestureAutomation_SwipeDirection_;
		}

		/// <summary>
		/// The direction arrives as a Java object handle and is wrapped as a
		/// GestureAutomationSwipeDirection before the managed Swipe is called.
		/// </summary>
		static void n_Swipe_Landroid_view_View_Lcom_telerik_testing_api_automation_GestureAutomation_SwipeDirection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Telerik.Testing.Api.Automation.IGestureAutomation __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IGestureAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Telerik.Testing.Api.Automation.GestureAutomationSwipeDirection p1 = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.GestureAutomationSwipeDirection> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Swipe (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for swipe.
		/// </summary>
		IntPtr id_swipe_Landroid_view_View_Lcom_telerik_testing_api_automation_GestureAutomation_SwipeDirection_;
		/// <summary>
		/// The signature names the nested class with '$', the JNI form for a nested type; writing
		/// '.' there would make the lookup fail.
		/// </summary>
		public unsafe void Swipe (global::Android.Views.View p0, global::Com.Telerik.Testing.Api.Automation.GestureAutomationSwipeDirection p1)
		{
			if (id_swipe_Landroid_view_View_Lcom_telerik_testing_api_automation_GestureAutomation_SwipeDirection_ == IntPtr.Zero)
				id_swipe_Landroid_view_View_Lcom_telerik_testing_api_automation_GestureAutomation_SwipeDirection_ = JNIEnv.GetMethodID (class_ref, "swipe", "(Landroid/view/View;Lcom/telerik/testing/api/automation/GestureAutomation$SwipeDirection;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The direction is passed like any other Java object, by its handle or as null.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_swipe_Landroid_view_View_Lcom_telerik_testing_api_automation_GestureAutomation_SwipeDirection_, __args);
		}

		/// <summary>
		/// Callback cache for tap, the single-argument gesture.
		/// </summary>
		static Delegate cb_tap_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate takes only JNIEnv, this and the view handle.
		/// </summary>
		static Delegate GetTap_Landroid_view_View_Handler ()
		{
			if (cb_tap_Landroid_view_View_ == null)
				cb_tap_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Tap_Landroid_view_View_);
			return cb_tap_Landroid_view_View_;
		}

		/// <summary>
		/// Resolves the view as a borrowed reference and calls the managed Tap.
		/// </summary>
		static void n_Tap_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Testing.Api.Automation.IGestureAutomation __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IGestureAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Tap (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for tap.
		/// </summary>
		IntPtr id_tap_Landroid_view_View_;
		/// <summary>
		/// Packs one argument for "(Landroid/view/View;)V".
		/// </summary>
		public unsafe void Tap (global::Android.Views.View p0)
		{
			if (id_tap_Landroid_view_View_ == IntPtr.Zero)
				id_tap_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "tap", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_tap_Landroid_view_View_, __args);
		}

		/// <summary>
		/// Callback cache for the two-argument tapAtPoint overload; the overload with three extra
		/// ints has its own cache below.
		/// </summary>
		static Delegate cb_tapAtPoint_Landroid_view_View_Landroid_graphics_PointF_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for a view handle and a PointF handle, with no return value.
		/// </summary>
		static Delegate GetTapAtPoint_Landroid_view_View_Landroid_graphics_PointF_Handler ()
		{
			if (cb_tapAtPoint_Landroid_view_View_Landroid_graphics_PointF_ == null)
				cb_tapAtPoint_Landroid_view_View_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_TapAtPoint_Landroid_view_View_Landroid_graphics_PointF_);
			return cb_tapAtPoint_Landroid_view_View_Landroid_graphics_PointF_;
		}

		/// <summary>
		/// Resolves both arguments as borrowed references before calling the two-argument managed
		/// TapAtPoint.
		/// </summary>
		static void n_TapAtPoint_Landroid_view_View_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Telerik.Testing.Api.Automation.IGestureAutomation __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IGestureAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF p1 = global::Java.Lang.Object.GetObject<Android.Graphics.PointF> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.TapAtPoint (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the two-argument tapAtPoint signature.
		/// </summary>
		IntPtr id_tapAtPoint_Landroid_view_View_Landroid_graphics_PointF_;
		/// <summary>
		/// Two slots, each holding an object handle or zero for null.
		/// </summary>
		public unsafe void TapAtPoint (global::Android.Views.View p0, global::Android.Graphics.PointF p1)
		{
			if (id_tapAtPoint_Landroid_view_View_Landroid_graphics_PointF_ == IntPtr.Zero)
				id_tapAtPoint_Landroid_view_View_Landroid_graphics_PointF_ = JNIEnv.GetMethodID (class_ref, "tapAtPoint", "(Landroid/view/View;Landroid/graphics/PointF;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_tapAtPoint_Landroid_view_View_Landroid_graphics_PointF_, __args);
		}

		/// <summary>
		/// Callback cache for the tapAtPoint overload ending in three ints, the "III" suffix of its
		/// signature.
		/// </summary>
		static Delegate cb_tapAtPoint_Landroid_view_View_Landroid_graphics_PointF_III;
#pragma warning disable 0169
		/// <summary>
		/// The delegate carries the three ints as values after the two object handles.
		/// </summary>
		static Delegate GetTapAtPoint_Landroid_view_View_Landroid_graphics_PointF_IIIHandler ()
		{
			if (cb_tapAtPoint_Landroid_view_View_Landroid_graphics_PointF_III == null)
				cb_tapAtPoint_Landroid_view_View_Landroid_graphics_PointF_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int>) n_TapAtPoint_Landroid_view_View_Landroid_graphics_PointF_III);
			return cb_tapAtPoint_Landroid_view_View_Landroid_graphics_PointF_III;
		}

		/// <summary>
		/// p2, p3 and p4 arrive as plain ints and are passed on in order to the five-argument
		/// managed TapAtPoint.
		/// </summary>
		static void n_TapAtPoint_Landroid_view_View_Landroid_graphics_PointF_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, int p4)
		{
			global::Com.Telerik.Testing.Api.Automation.IGestureAutomation __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IGestureAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF p1 = global::Java.Lang.Object.GetObject<Android.Graphics.PointF> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.TapAtPoint (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the three-int tapAtPoint overload, kept apart from the two-argument
		/// one.
		/// </summary>
		IntPtr id_tapAtPoint_Landroid_view_View_Landroid_graphics_PointF_III;
		/// <summary>
		/// Five slots: view, point and three ints, whose order must follow "III" in the signature.
		/// </summary>
		public unsafe void TapAtPoint (global::Android.Views.View p0, global::Android.Graphics.PointF p1, int p2, int p3, int p4)
		{
			if (id_tapAtPoint_Landroid_view_View_Landroid_graphics_PointF_III == IntPtr.Zero)
				id_tapAtPoint_Landroid_view_View_Landroid_graphics_PointF_III = JNIEnv.GetMethodID (class_ref, "tapAtPoint", "(Landroid/view/View;Landroid/graphics/PointF;III)V");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod  (Handle, id_tapAtPoint_Landroid_view_View_Landroid_graphics_PointF_III, __args);
		}

		/// <summary>
		/// Callback cache for twoFingerRotateAtPoint, which takes a view, a point and one float.
		/// </summary>
		static Delegate cb_twoFingerRotateAtPoint_Landroid_view_View_Landroid_graphics_PointF_F;
#pragma warning disable 0169
		/// <summary>
		/// The delegate ends with a float parameter because the Java method's last parameter is a
		/// float.
		/// </summary>
		static Delegate GetTwoFingerRotateAtPoint_Landroid_view_View_Landroid_graphics_PointF_FHandler ()
		{
			if (cb_twoFingerRotateAtPoint_Landroid_view_View_Landroid_graphics_PointF_F == null)
				cb_twoFingerRotateAtPoint_Landroid_view_View_Landroid_graphics_PointF_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, float>) n_TwoFingerRotateAtPoint_Landroid_view_View_Landroid_graphics_PointF_F);
			return cb_twoFingerRotateAtPoint_Landroid_view_View_Landroid_graphics_PointF_F;
		}

		/// <summary>
		/// Converts the view and the point from handles; the float is passed to the managed
		/// TwoFingerRotateAtPoint unchanged.
		/// </summary>
		static void n_TwoFingerRotateAtPoint_Landroid_view_View_Landroid_graphics_PointF_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, float p2)
		{
			global::Com.Telerik.Testing.Api.Automation.IGestureAutomation __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IGestureAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF p1 = global::Java.Lang.Object.GetObject<Android.Graphics.PointF> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.TwoFingerRotateAtPoint (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for twoFingerRotateAtPoint.
		/// </summary>
		IntPtr id_twoFingerRotateAtPoint_Landroid_view_View_Landroid_graphics_PointF_F;
		/// <summary>
		/// Three slots matching "(View;PointF;F)V"; the call is a virtual void call on the wrapped
		/// object.
		/// </summary>
		public unsafe void TwoFingerRotateAtPoint (global::Android.Views.View p0, global::Android.Graphics.PointF p1, float p2)
		{
			if (id_twoFingerRotateAtPoint_Landroid_view_View_Landroid_graphics_PointF_F == IntPtr.Zero)
				id_twoFingerRotateAtPoint_Landroid_view_View_Landroid_graphics_PointF_F = JNIEnv.GetMethodID (class_ref, "twoFingerRotateAtPoint", "(Landroid/view/View;Landroid/graphics/PointF;F)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_twoFingerRotateAtPoint_Landroid_view_View_Landroid_graphics_PointF_F, __args);
		}

	}
}
