/*
 * Lets managed code call a Java SystemUtils object through JNI, and lets Java call back into a
 * managed implementation of it. The constructor checks the handle against the Java type and then
 * keeps a global reference to the object's own class. Each outgoing call looks up its method ID on
 * that class once and reuses it. Dispose releases the class reference before the base object is
 * released.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Telerik.Testing {
	[global::Android.Runtime.Register ("com/telerik/testing/SystemUtils", DoNotGenerateAcw=true)]
	internal class ISystemUtilsInvoker : global::Java.Lang.Object, ISystemUtils {
		IntPtr class_ref;

		internal new  static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/testing/SystemUtils", typeof (ISystemUtilsInvoker));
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

		public static ISystemUtils GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Telerik.Testing.ISystemUtils> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle of the wrong Java type throws
		/// InvalidCastException before the wrapper takes it over.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testing.SystemUtils"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete stops a second Dispose from freeing the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISystemUtilsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference that dies with the current JNI frame.
			// Promoting it to a global one lets later calls reuse it, and the local slot is freed
			// at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getAPILevel;
#pragma warning disable 0169
		static Delegate GetGetAPILevelHandler ()
		{
			// The JNI delegate is built on first request and cached in the static field, so every
			// instance shares it.
			if (cb_getAPILevel == null)
				cb_getAPILevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAPILevel);
			return cb_getAPILevel;
		}

		static int n_GetAPILevel (IntPtr jnienv, IntPtr native__this)
		{
			// Called from Java with the raw this pointer; DoNotTransfer leaves ownership of that
			// Java reference with the caller.
			global::Com.Telerik.Testing.ISystemUtils __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.ISystemUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.APILevel;
		}
#pragma warning restore 0169

		IntPtr id_getAPILevel;
		public unsafe int APILevel {
			get {
				// The method ID is resolved lazily against the instance's class with the signature
				// ()I, meaning no arguments and an int result. Every read of the property still
				// calls into Java.
				if (id_getAPILevel == IntPtr.Zero)
					id_getAPILevel = JNIEnv.GetMethodID (class_ref, "getAPILevel", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getAPILevel);
			}
		}

	}
}
