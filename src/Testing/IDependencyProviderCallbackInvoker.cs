/*
 * Lets managed code call a Java object that implements the callback interface, and lets Java call
 * back into a managed implementation. The constructor checks the handle against the interface
 * class, then keeps a global reference to the object's own class, from which Get resolves and
 * caches the Java method ID. n_Get is the reverse path: it finds the managed object behind a Java
 * handle and returns its Get result to Java as a new local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Telerik.Testing {
	[global::Android.Runtime.Register ("com/telerik/testing/DependencyProvider$Callback", DoNotGenerateAcw=true)]
	internal class IDependencyProviderCallbackInvoker : global::Java.Lang.Object, IDependencyProviderCallback {
		IntPtr class_ref;

		internal new  static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/testing/DependencyProvider$Callback", typeof (IDependencyProviderCallbackInvoker));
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

		public static IDependencyProviderCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Telerik.Testing.IDependencyProviderCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so a handle whose object does not implement the
			// interface is rejected before any wrapper is built.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testing.DependencyProvider.Callback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose does not free the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDependencyProviderCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is taken from the object itself rather than from the interface, so method
			// IDs resolve against the concrete Java class; the global reference outlives this
			// call, while the local one is dropped at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_get;
#pragma warning disable 0169
		static Delegate GetGetHandler ()
		{
			// Created once and kept in a static field so the delegate handed to native code is not
			// collected.
			if (cb_get == null)
				cb_get = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Get);
			return cb_get;
		}

		static IntPtr n_Get (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the handle belongs to the calling Java frame, so the
			// wrapper must not free it.
			global::Com.Telerik.Testing.IDependencyProviderCallback __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.IDependencyProviderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Get ());
		}
#pragma warning restore 0169

		IntPtr id_get;
		public unsafe global::Java.Lang.Object Get ()
		{
			// The method ID is looked up on first use only and then reused, since it stays valid
			// while class_ref is held.
			if (id_get == IntPtr.Zero)
				id_get = JNIEnv.GetMethodID (class_ref, "get", "()Ljava/lang/Object;");
			return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_get), JniHandleOwnership.TransferLocalRef);
		}

	}
}
