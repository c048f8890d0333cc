/*
 * Wraps a Java object that implements a reflection helper interface, so managed code can call its
 * six methods, and supplies the n_ entry points through which Java calls a managed implementation.
 * Managed-to-Java calls cache each method ID on first use against the class_ref global reference
 * created in the constructor. They turn string arguments into Java local references that are freed
 * right after the call, and take ownership of the returned reference while wrapping it. The two
 * method lookups take a Class array, which is copied into a new Java array before the call and
 * copied back into the same managed array afterwards. The n_ versions do the same in the other
 * direction, so element changes made by the callee are seen by the caller. InstanceOf is the only
 * method that returns a primitive, so its result needs no reference handling.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Telerik.Testing {
	[global::Android.Runtime.Register ("com/telerik/testing/ReflectionUtils", DoNotGenerateAcw=true)]
	internal class IReflectionUtilsInvoker : global::Java.Lang.Object, IReflectionUtils {
		IntPtr class_ref;

		internal new  static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/testing/ReflectionUtils", typeof (IReflectionUtilsInvoker));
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

		public static IReflectionUtils GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Telerik.Testing.IReflectionUtils> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose Java object does not implement the interface before any
			// wrapper state exists; the error text gives the actual class name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testing.ReflectionUtils"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the global class reference taken in the constructor; clearing it afterwards
			// makes a repeated Dispose do nothing for this field.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IReflectionUtilsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the object's own class to a global reference, so the cached method IDs and
			// ThresholdClass stay usable for this wrapper's lifetime.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getClassWithName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetClassWithName_Ljava_lang_String_Handler ()
		{
			// The delegate is built once on demand and held statically, so native code never calls
			// into a collected delegate.
			if (cb_getClassWithName_Ljava_lang_String_ == null)
				cb_getClassWithName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetClassWithName_Ljava_lang_String_);
			return cb_getClassWithName_Ljava_lang_String_;
		}

		static IntPtr n_GetClassWithName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Testing.IReflectionUtils __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.IReflectionUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string; the handle still belongs to Java,
			// hence DoNotTransfer.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The resulting Class wrapper is handed back as a new local reference for Java to own.
			return JNIEnv.ToLocalJniHandle (__this.GetClassWithName (p0));
		}
#pragma warning restore 0169

		IntPtr id_getClassWithName_Ljava_lang_String_;
		public unsafe global::Java.Lang.Class GetClassWithName (string p0)
		{
			// The first call resolves getClassWithName, taking a String and returning a Class, on
			// the concrete class; later calls skip the lookup because the field is no longer zero.
			if (id_getClassWithName_Ljava_lang_String_ == IntPtr.Zero)
				id_getClassWithName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getClassWithName", "(Ljava/lang/String;)Ljava/lang/Class;");
			// Creates a new Java string local reference owned by this method; it is deleted once
			// the result has been wrapped.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The result is wrapped before the string is deleted, and GetObject takes over the
			// returned local reference.
			global::Java.Lang.Class __ret = global::Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_getClassWithName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_getDeclaredField_Ljava_lang_Class_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDeclaredField_Ljava_lang_Class_Ljava_lang_String_Handler ()
		{
			if (cb_getDeclaredField_Ljava_lang_Class_Ljava_lang_String_ == null)
				cb_getDeclaredField_Ljava_lang_Class_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDeclaredField_Ljava_lang_Class_Ljava_lang_String_);
			return cb_getDeclaredField_Ljava_lang_Class_Ljava_lang_String_;
		}

		static IntPtr n_GetDeclaredField_Ljava_lang_Class_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Telerik.Testing.IReflectionUtils __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.IReflectionUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The field name arrives as a Java string and is copied into a managed string; the
			// Class handle is wrapped without taking ownership.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDeclaredField (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_getDeclaredField_Ljava_lang_Class_Ljava_lang_String_;
		public unsafe global::Java.Lang.Reflect.Field GetDeclaredField (global::Java.Lang.Class p0, string p1)
		{
			if (id_getDeclaredField_Ljava_lang_Class_Ljava_lang_String_ == IntPtr.Zero)
				id_getDeclaredField_Ljava_lang_Class_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getDeclaredField", "(Ljava/lang/Class;Ljava/lang/String;)Ljava/lang/reflect/Field;");
			// Only the String parameter needs converting; the Class argument is passed as its
			// existing handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			// The signature maps a Class and a String to java.lang.reflect.Field, so the result is
			// wrapped as Java.Lang.Reflect.Field.
			global::Java.Lang.Reflect.Field __ret = global::Java.Lang.Object.GetObject<Java.Lang.Reflect.Field> (JNIEnv.CallObjectMethod  (Handle, id_getDeclaredField_Ljava_lang_Class_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static Delegate cb_getDeclaredFieldValue_Ljava_lang_Object_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDeclaredFieldValue_Ljava_lang_Object_Ljava_lang_String_Handler ()
		{
			if (cb_getDeclaredFieldValue_Ljava_lang_Object_Ljava_lang_String_ == null)
				cb_getDeclaredFieldValue_Ljava_lang_Object_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDeclaredFieldValue_Ljava_lang_Object_Ljava_lang_String_);
			return cb_getDeclaredFieldValue_Ljava_lang_Object_Ljava_lang_String_;
		}

		static IntPtr n_GetDeclaredFieldValue_Ljava_lang_Object_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Telerik.Testing.IReflectionUtils __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.IReflectionUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The target object may be of any Java type, so it is wrapped as a plain
			// Java.Lang.Object.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDeclaredFieldValue (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_getDeclaredFieldValue_Ljava_lang_Object_Ljava_lang_String_;
		public unsafe global::Java.Lang.Object GetDeclaredFieldValue (global::Java.Lang.Object p0, string p1)
		{
			if (id_getDeclaredFieldValue_Ljava_lang_Object_Ljava_lang_String_ == IntPtr.Zero)
				id_getDeclaredFieldValue_Ljava_lang_Object_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getDeclaredFieldValue", "(Ljava/lang/Object;Ljava/lang/String;)Ljava/lang/Object;");
			// Same shape as GetDeclaredField, but the first argument is any object rather than a
			// Class, and the result is an Object.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			// The returned value is wrapped as a plain Java.Lang.Object; a caller who needs a
			// narrower type must convert it.
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getDeclaredFieldValue_Ljava_lang_Object_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static Delegate cb_getDeclaredMethod_Ljava_lang_Class_Ljava_lang_String_arrayLjava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetGetDeclaredMethod_Ljava_lang_Class_Ljava_lang_String_arrayLjava_lang_Class_Handler ()
		{
			if (cb_getDeclaredMethod_Ljava_lang_Class_Ljava_lang_String_arrayLjava_lang_Class_ == null)
				cb_getDeclaredMethod_Ljava_lang_Class_Ljava_lang_String_arrayLjava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDeclaredMethod_Ljava_lang_Class_Ljava_lang_String_arrayLjava_lang_Class_);
			return cb_getDeclaredMethod_Ljava_lang_Class_Ljava_lang_String_arrayLjava_lang_Class_;
		}

		static IntPtr n_GetDeclaredMethod_Ljava_lang_Class_Ljava_lang_String_arrayLjava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Telerik.Testing.IReflectionUtils __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.IReflectionUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Copies the incoming Java Class array into a managed array so the managed
			// implementation can read it.
			global::Java.Lang.Class[] p2 = (global::Java.Lang.Class[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Class));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDeclaredMethod (p0, p1, p2));
			// After the call, the managed elements are written back into the Java array, so Java's
			// caller sees any element the implementation replaced; this is skipped when Java
			// passed null.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getDeclaredMethod_Ljava_lang_Class_Ljava_lang_String_arrayLjava_lang_Class_;
		public unsafe global::Java.Lang.Reflect.Method GetDeclaredMethod (global::Java.Lang.Class p0, string p1, params global::Java.Lang.Class[] p2)
		{
			if (id_getDeclaredMethod_Ljava_lang_Class_Ljava_lang_String_arrayLjava_lang_Class_ == IntPtr.Zero)
				id_getDeclaredMethod_Ljava_lang_Class_Ljava_lang_String_arrayLjava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "getDeclaredMethod", "(Ljava/lang/Class;Ljava/lang/String;[Ljava/lang/Class;)Ljava/lang/reflect/Method;");
			// Both the name string and the parameter-type array become Java local references that
			// this method must release.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Builds a Java array from the params array; for example, a call that passes two Class
			// values after the name produces a two-element Java Class array.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			// The signature takes a Class, a String and a Class array, and returns
			// java.lang.reflect.Method.
			global::Java.Lang.Reflect.Method __ret = global::Java.Lang.Object.GetObject<Java.Lang.Reflect.Method> (JNIEnv.CallObjectMethod  (Handle, id_getDeclaredMethod_Ljava_lang_Class_Ljava_lang_String_arrayLjava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			// Copies the Java array's elements back into p2 and then drops the local array
			// reference; nothing is done when p2 was null.
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			return __ret;
		}

		static Delegate cb_getMethod_Ljava_lang_Class_Ljava_lang_String_arrayLjava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetGetMethod_Ljava_lang_Class_Ljava_lang_String_arrayLjava_lang_Class_Handler ()
		{
			if (cb_getMethod_Ljava_lang_Class_Ljava_lang_String_arrayLjava_lang_Class_ == null)
				cb_getMethod_Ljava_lang_Class_Ljava_lang_String_arrayLjava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMethod_Ljava_lang_Class_Ljava_lang_String_arrayLjava_lang_Class_);
			return cb_getMethod_Ljava_lang_Class_Ljava_lang_String_arrayLjava_lang_Class_;
		}

		static IntPtr n_GetMethod_Ljava_lang_Class_Ljava_lang_String_arrayLjava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Telerik.Testing.IReflectionUtils __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.IReflectionUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Same round trip as the declared-method entry point: the Java array is read in before
			// the call and written back after it.
			global::Java.Lang.Class[] p2 = (global::Java.Lang.Class[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Class));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetMethod (p0, p1, p2));
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getMethod_Ljava_lang_Class_Ljava_lang_String_arrayLjava_lang_Class_;
		public unsafe global::Java.Lang.Reflect.Method GetMethod (global::Java.Lang.Class p0, string p1, params global::Java.Lang.Class[] p2)
		{
			// Same argument handling as GetDeclaredMethod, but resolved against the Java method
			// named getMethod.
			if (id_getMethod_Ljava_lang_Class_Ljava_lang_String_arrayLjava_lang_Class_ == IntPtr.Zero)
				id_getMethod_Ljava_lang_Class_Ljava_lang_String_arrayLjava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "getMethod", "(Ljava/lang/Class;Ljava/lang/String;[Ljava/lang/Class;)Ljava/lang/reflect/Method;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			global::Java.Lang.Reflect.Method __ret = global::Java.Lang.Object.GetObject<Java.Lang.Reflect.Method> (JNIEnv.CallObjectMethod  (Handle, id_getMethod_Ljava_lang_Class_Ljava_lang_String_arrayLjava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			// As in GetDeclaredMethod, the copy-back and release happen only when a managed array
			// was supplied.
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			return __ret;
		}

		static Delegate cb_instanceOf_Ljava_lang_Object_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetInstanceOf_Ljava_lang_Object_Ljava_lang_String_Handler ()
		{
			if (cb_instanceOf_Ljava_lang_Object_Ljava_lang_String_ == null)
				cb_instanceOf_Ljava_lang_Object_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_InstanceOf_Ljava_lang_Object_Ljava_lang_String_);
			return cb_instanceOf_Ljava_lang_Object_Ljava_lang_String_;
		}

		static bool n_InstanceOf_Ljava_lang_Object_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Telerik.Testing.IReflectionUtils __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.IReflectionUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// A bool needs no handle conversion, so the managed result is returned unchanged.
			return __this.InstanceOf (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_instanceOf_Ljava_lang_Object_Ljava_lang_String_;
		public unsafe bool InstanceOf (global::Java.Lang.Object p0, string p1)
		{
			if (id_instanceOf_Ljava_lang_Object_Ljava_lang_String_ == IntPtr.Zero)
				id_instanceOf_Ljava_lang_Object_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "instanceOf", "(Ljava/lang/Object;Ljava/lang/String;)Z");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_instanceOf_Ljava_lang_Object_Ljava_lang_String_, __args);
			// The string reference is freed after the boolean has been read; the result itself
			// holds no reference.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

	}
}
