/*
 * Lets managed code call a Java ExtensionManager object through IExtensionManager, and lets Java
 * reach a managed implementation of it. The constructor checks the object's class and keeps a
 * global reference to it. LoadExtensions looks up loadExtensions on that class once and calls it,
 * and Dispose frees the reference.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Telerik.Extensibility {
	[global::Android.Runtime.Register ("com/telerik/extensibility/ExtensionManager", DoNotGenerateAcw=true)]
	internal class IExtensionManagerInvoker : global::Java.Lang.Object, IExtensionManager {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance and freed
		/// in Dispose.
		/// </summary>
		IntPtr class_ref;

		internal new  static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/extensibility/ExtensionManager", typeof (IExtensionManagerInvoker));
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

		public static IExtensionManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Telerik.Extensibility.IExtensionManager> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object is not an ExtensionManager before the base constructor
			// adopts it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.telerik.extensibility.ExtensionManager"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IExtensionManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one so it
			// outlives this call, then the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_loadExtensions;
#pragma warning disable 0169
		static Delegate GetLoadExtensionsHandler ()
		{
			// Built once and cached; the runtime uses it when Java calls loadExtensions on a
			// managed implementation.
			if (cb_loadExtensions == null)
				cb_loadExtensions = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadExtensions);
			return cb_loadExtensions;
		}

		static void n_LoadExtensions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telerik.Extensibility.IExtensionManager __this = global::Java.Lang.Object.GetObject<Com.Telerik.Extensibility.IExtensionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadExtensions ();
		}
#pragma warning restore 0169

		IntPtr id_loadExtensions;
		public unsafe void LoadExtensions ()
		{
			// The method id is looked up on the first call and reused after that.
			if (id_loadExtensions == IntPtr.Zero)
				id_loadExtensions = JNIEnv.GetMethodID (class_ref, "loadExtensions", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_loadExtensions);
		}

	}
}
