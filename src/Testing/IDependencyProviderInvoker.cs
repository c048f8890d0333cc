/*
 * Wraps a Java object that implements the provider interface, so managed code can call its four
 * methods, and supplies the reverse entry points through which Java reaches a managed
 * implementation. Each managed method looks up its Java method ID on the first call, against the
 * class_ref global reference set up in the constructor. It then packs its arguments into a stack
 * JValue block and calls through JNIEnv. Each n_ method turns the raw handles it receives into
 * managed wrappers without taking ownership, calls the matching interface method and, where there
 * is a result, returns it as a new local reference. The second argument of AddSingletonMapping is
 * converted with GetObject as an IDependencyProviderCallback, so a Java callback object can be
 * passed through.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Telerik.Testing {
	[global::Android.Runtime.Register ("com/telerik/testing/DependencyProvider", DoNotGenerateAcw=true)]
	internal class IDependencyProviderInvoker : global::Java.Lang.Object, IDependencyProvider {
		IntPtr class_ref;

		internal new  static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/testing/DependencyProvider", typeof (IDependencyProviderInvoker));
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

		public static IDependencyProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Telerik.Testing.IDependencyProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checked before the base constructor runs; the exception message names the object's
			// actual Java class next to the interface name, so a wrong handle shows what it really
			// was.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testing.DependencyProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Released only if the constructor got as far as creating it; resetting to zero keeps
			// repeated Dispose calls harmless.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDependencyProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Holding the concrete class globally lets the method-ID lookups below run at any
			// later time; the temporary local reference is dropped at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_addMapping_Ljava_lang_Class_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetAddMapping_Ljava_lang_Class_Ljava_lang_Class_Handler ()
		{
			// Built lazily and cached, so one delegate instance, kept reachable by this static
			// field, serves every native call.
			if (cb_addMapping_Ljava_lang_Class_Ljava_lang_Class_ == null)
				cb_addMapping_Ljava_lang_Class_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddMapping_Ljava_lang_Class_Ljava_lang_Class_);
			return cb_addMapping_Ljava_lang_Class_Ljava_lang_Class_;
		}

		static void n_AddMapping_Ljava_lang_Class_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// None of the incoming handles is owned here, so all are wrapped with DoNotTransfer
			// and stay valid for Java after the return.
			global::Com.Telerik.Testing.IDependencyProvider __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.IDependencyProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p1 = global::Java.Lang.Object.GetObject<Java.Lang.Class> (native_p1, JniHandleOwnership.DoNotTransfer);
			// This is a void method, so nothing is handed back to Java.
			__this.AddMapping (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_addMapping_Ljava_lang_Class_Ljava_lang_Class_;
		public unsafe void AddMapping (global::Java.Lang.Class p0, global::Java.Lang.Class p1)
		{
			// The signature is two Class parameters returning void; it is looked up against the
			// object's class on the first call and cached in the field above.
			if (id_addMapping_Ljava_lang_Class_Ljava_lang_Class_ == IntPtr.Zero)
				id_addMapping_Ljava_lang_Class_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "addMapping", "(Ljava/lang/Class;Ljava/lang/Class;)V");
			// Two JValue slots on the stack, one per parameter; a null Class is passed as
			// IntPtr.Zero, which Java sees as null.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_addMapping_Ljava_lang_Class_Ljava_lang_Class_, __args);
		}

		static Delegate cb_addSingletonMapping_Ljava_lang_Class_Lcom_telerik_testing_DependencyProvider_Callback_;
#pragma warning disable 0169
		static Delegate GetAddSingletonMapping_Ljava_lang_Class_Lcom_telerik_testing_DependencyProvider_Callback_Handler ()
		{
			if (cb_addSingletonMapping_Ljava_lang_Class_Lcom_telerik_testing_DependencyProvider_Callback_ == null)
				cb_addSingletonMapping_Ljava_lang_Class_Lcom_telerik_testing_DependencyProvider_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddSingletonMapping_Ljava_lang_Class_Lcom_telerik_testing_DependencyProvider_Callback_);
			return cb_addSingletonMapping_Ljava_lang_Class_Lcom_telerik_testing_DependencyProvider_Callback_;
		}

		static void n_AddSingletonMapping_Ljava_lang_Class_Lcom_telerik_testing_DependencyProvider_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Telerik.Testing.IDependencyProvider __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.IDependencyProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java callback object is wrapped as the callback interface, so the managed
			// implementation receives something it can call Get on.
			global::Com.Telerik.Testing.IDependencyProviderCallback p1 = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.IDependencyProviderCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddSingletonMapping (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_addSingletonMapping_Ljava_lang_Class_Lcom_telerik_testing_DependencyProvider_Callback_;
		public unsafe void AddSingletonMapping (global::Java.Lang.Class p0, global::Com.Telerik.Testing.IDependencyProviderCallback p1)
		{
			// The second parameter type in the signature is the nested Callback interface, written
			// with $ as in its JNI class name.
			if (id_addSingletonMapping_Ljava_lang_Class_Lcom_telerik_testing_DependencyProvider_Callback_ == IntPtr.Zero)
				id_addSingletonMapping_Ljava_lang_Class_Lcom_telerik_testing_DependencyProvider_Callback_ = JNIEnv.GetMethodID (class_ref, "addSingletonMapping", "(Ljava/lang/Class;Lcom/telerik/testing/DependencyProvider$Callback;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Like AddMapping, this returns nothing, so the argument handles are the only data
			// crossing to Java.
			JNIEnv.CallVoidMethod  (Handle, id_addSingletonMapping_Ljava_lang_Class_Lcom_telerik_testing_DependencyProvider_Callback_, __args);
		}

		static Delegate cb_get_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetGet_Ljava_lang_Class_Handler ()
		{
			if (cb_get_Ljava_lang_Class_ == null)
				cb_get_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Ljava_lang_Class_);
			return cb_get_Ljava_lang_Class_;
		}

		static IntPtr n_Get_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Testing.IDependencyProvider __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.IDependencyProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is converted to a fresh local reference, which Java then owns.
			return JNIEnv.ToLocalJniHandle (__this.Get (p0));
		}
#pragma warning restore 0169

		IntPtr id_get_Ljava_lang_Class_;
		public unsafe global::Java.Lang.Object Get (global::Java.Lang.Class p0)
		{
			// Get and GetSingleton both take a Class and return an Object; only the Java method
			// name differs, so each keeps its own cached ID.
			if (id_get_Ljava_lang_Class_ == IntPtr.Zero)
				id_get_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/Class;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The wrapper takes over the returned local reference; a null Java result comes back
			// as null.
			return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_get_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getSingleton_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetGetSingleton_Ljava_lang_Class_Handler ()
		{
			if (cb_getSingleton_Ljava_lang_Class_ == null)
				cb_getSingleton_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSingleton_Ljava_lang_Class_);
			return cb_getSingleton_Ljava_lang_Class_;
		}

		static IntPtr n_GetSingleton_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Testing.IDependencyProvider __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.IDependencyProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Same reverse path as n_Get_Ljava_lang_Class_, but it calls GetSingleton.
			return JNIEnv.ToLocalJniHandle (__this.GetSingleton (p0));
		}
#pragma warning restore 0169

		IntPtr id_getSingleton_Ljava_lang_Class_;
		public unsafe global::Java.Lang.Object GetSingleton (global::Java.Lang.Class p0)
		{
			if (id_getSingleton_Ljava_lang_Class_ == IntPtr.Zero)
				id_getSingleton_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "getSingleton", "(Ljava/lang/Class;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getSingleton_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
