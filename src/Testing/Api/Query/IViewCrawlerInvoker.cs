/*
 * Wraps a Java ViewCrawler, so managed code can read its current and root views and call next and
 * up, and lets Java reach a managed IViewCrawler through the n_ callbacks. All four calls follow
 * one pattern: resolve the method ID on the object's concrete class the first time, keep it in an
 * instance field, call with no arguments, and wrap the returned local reference, which the wrapper
 * then owns. Up returns another IViewCrawler wrapper, while the other three return Android View
 * wrappers.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Telerik.Testing.Api.Query {
	[global::Android.Runtime.Register ("com/telerik/testing/api/query/ViewCrawler", DoNotGenerateAcw=true)]
	internal class IViewCrawlerInvoker : global::Java.Lang.Object, IViewCrawler {
		/// <summary>
		/// Global reference to the wrapped object's class, valid from construction until Dispose
		/// zeroes it; the id_ lookups below need it.
		/// </summary>
		IntPtr class_ref;

		internal new  static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/testing/api/query/ViewCrawler", typeof (IViewCrawlerInvoker));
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

		public static IViewCrawler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Query.IViewCrawler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose object is not a ViewCrawler by throwing InvalidCastException,
			// before the base class adopts the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testing.api.query.ViewCrawler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a repeated Dispose from deleting the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IViewCrawlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and then freed, so class_ref
			// survives beyond this JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getCurrentView;
#pragma warning disable 0169
		static Delegate GetGetCurrentViewHandler ()
		{
			// Built once and reused; the static field is shared by all invoker instances.
			if (cb_getCurrentView == null)
				cb_getCurrentView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentView);
			return cb_getCurrentView;
		}

		static IntPtr n_GetCurrentView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telerik.Testing.Api.Query.IViewCrawler __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Query.IViewCrawler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Property reads from Java go through the managed CurrentView getter, and the view is
			// returned as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.CurrentView);
		}
#pragma warning restore 0169

		IntPtr id_getCurrentView;
		public unsafe global::Android.Views.View CurrentView {
			get {
				if (id_getCurrentView == IntPtr.Zero)
					id_getCurrentView = JNIEnv.GetMethodID (class_ref, "getCurrentView", "()Landroid/view/View;");
				// TransferLocalRef hands the returned local reference to the View wrapper; a null
				// Java result gives null.
				return global::Java.Lang.Object.GetObject<Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getCurrentView), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRoot;
#pragma warning disable 0169
		static Delegate GetGetRootHandler ()
		{
			if (cb_getRoot == null)
				cb_getRoot = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRoot);
			return cb_getRoot;
		}

		static IntPtr n_GetRoot (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telerik.Testing.Api.Query.IViewCrawler __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Query.IViewCrawler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Root);
		}
#pragma warning restore 0169

		IntPtr id_getRoot;
		public unsafe global::Android.Views.View Root {
			get {
				if (id_getRoot == IntPtr.Zero)
					id_getRoot = JNIEnv.GetMethodID (class_ref, "getRoot", "()Landroid/view/View;");
				// Root is read from Java on every access, not stored.
				return global::Java.Lang.Object.GetObject<Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getRoot), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_next;
#pragma warning disable 0169
		static Delegate GetNextHandler ()
		{
			if (cb_next == null)
				cb_next = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Next);
			return cb_next;
		}

		static IntPtr n_Next (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telerik.Testing.Api.Query.IViewCrawler __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Query.IViewCrawler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Next ());
		}
#pragma warning restore 0169

		IntPtr id_next;
		public unsafe global::Android.Views.View Next ()
		{
			if (id_next == IntPtr.Zero)
				id_next = JNIEnv.GetMethodID (class_ref, "next", "()Landroid/view/View;");
			// Each call runs the Java next method again, so its result can differ between calls;
			// only the method ID is cached.
			return global::Java.Lang.Object.GetObject<Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_next), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_up;
#pragma warning disable 0169
		static Delegate GetUpHandler ()
		{
			if (cb_up == null)
				cb_up = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Up);
			return cb_up;
		}

		static IntPtr n_Up (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telerik.Testing.Api.Query.IViewCrawler __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Query.IViewCrawler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Up ());
		}
#pragma warning restore 0169

		IntPtr id_up;
		public unsafe global::Com.Telerik.Testing.Api.Query.IViewCrawler Up ()
		{
			if (id_up == IntPtr.Zero)
				id_up = JNIEnv.GetMethodID (class_ref, "up", "()Lcom/telerik/testing/api/query/ViewCrawler;");
			// The Java signature returns ViewCrawler, so the result is wrapped by its interface
			// type, not as a View.
			return global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Query.IViewCrawler> (JNIEnv.CallObjectMethod  (Handle, id_up), JniHandleOwnership.TransferLocalRef);
		}

	}
}
