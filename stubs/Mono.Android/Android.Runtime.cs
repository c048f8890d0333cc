// Stand-in for .NET for Android's Android.Runtime (Mono.Android): JNI calls land in the in-process Java VM (Jvm.Vm).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Jvm;

namespace Android.Runtime {

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}
		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
		public int ApiSince { get; set; }
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Returns the delegate unchanged; Mono.Android's CreateDelegate wraps it so that an
		/// exception thrown in the managed callback is caught and passed to its unhandled-exception
		/// handling instead of unwinding into JNI.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public class XAPeerMembers : global::Java.Interop.JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) {}
	}

	public static class Extensions {
		public static TResult JavaCast<TResult> (this IJavaObject instance) where TResult : class, IJavaObject
		{
			if (instance == null)
				return null;
			if (instance is TResult same)
				return same;
			var o = Vm.Deref (instance.Handle);
			if (!typeof (TResult).IsInterface && !typeof (TResult).IsAbstract && !Vm.IsAssignable (Vm.ClassOf (o), Vm.ClassForManaged (typeof (TResult))))
				throw new InvalidCastException ($"Unable to convert instance of type '{Vm.ClassOf (o).getName ()}' to type '{typeof (TResult)}'.");
			return global::Java.Lang.Object.Wrap<TResult> (o);
		}
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal sbyte b;
		[FieldOffset (0)] internal char c;
		[FieldOffset (0)] internal short s;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		public JValue (bool value) : this () { z = value; }
		public JValue (sbyte value) : this () { b = value; }
		public JValue (char value) : this () { c = value; }
		public JValue (short value) : this () { s = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (float value) : this () { f = value; }
		public JValue (double value) : this () { d = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }

		internal object As (string sig)
		{
			switch (sig [0]) {
			case 'Z': return z;
			case 'B': return b;
			case 'C': return c;
			case 'S': return s;
			case 'I': return i;
			case 'J': return j;
			case 'F': return f;
			case 'D': return d;
			default: return Vm.Deref (l);
			}
		}
	}

	public static class JNIEnv {

		public static IntPtr NewString (string text) => Vm.NewRef (text);

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var s = (string) Vm.Deref (value);
			Release (value, transfer);
			return s;
		}

		internal static void Release (IntPtr value, JniHandleOwnership transfer)
		{
			if (transfer != JniHandleOwnership.DoNotTransfer && value != IntPtr.Zero)
				Vm.DeleteRef (value);
		}

		/// <summary>
		/// Local and global references are both deleted through the same Vm.DeleteRef here, unlike
		/// JNI, where DeleteLocalRef and DeleteGlobalRef act on separate kinds of reference.
		/// </summary>
		public static void DeleteLocalRef (IntPtr jobject) => Vm.DeleteRef (jobject);
		public static void DeleteGlobalRef (IntPtr jobject) => Vm.DeleteRef (jobject);
		/// <summary>
		/// NewGlobalRef and NewLocalRef both pass only the object to Vm.NewRef and no reference
		/// kind; JNI keeps a global reference valid across native calls and threads and a local one
		/// only within the current native frame.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) => Vm.NewRef (Vm.Deref (jobject));
		public static IntPtr NewLocalRef (IntPtr jobject) => Vm.NewRef (Vm.Deref (jobject));
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : Vm.NewRef (Vm.Deref (value.Handle));
		public static IntPtr GetObjectClass (IntPtr jobject) => Vm.NewRef (Vm.ClassOf (Vm.Deref (jobject)));
		public static IntPtr FindClass (string classname) => Jni.Call (() => Vm.NewRef (Vm.FindClass (classname.Replace ('.', '/'))));
		public static string GetClassNameFromInstance (IntPtr jobject) => Vm.ClassOf (Vm.Deref (jobject)).getName ();

		/// <summary>
		/// A zero handle gives false here, whereas JNI's IsInstanceOf reports true for a null
		/// object against any class.
		/// </summary>
		public static bool IsInstanceOf (IntPtr jobject, IntPtr jclass) =>
			jobject != IntPtr.Zero && Vm.IsAssignable (Vm.ClassOf (Vm.Deref (jobject)), (java.lang.Class) Vm.Deref (jclass));

		public static bool IsSameObject (IntPtr ref1, IntPtr ref2) => ReferenceEquals (Vm.Deref (ref1), Vm.Deref (ref2));

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Jni.Call (() => Vm.MethodId (kls, name, signature, false));
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => Jni.Call (() => Vm.MethodId (kls, name, signature, true));

		static unsafe object [] Args (string sig, JValue* parms)
		{
			var ps = Vm.ParseSig (sig).parameters;
			var args = new object [ps.Length];
			for (int i = 0; i < ps.Length; i++)
				args [i] = parms [i].As (ps [i]);
			return args;
		}

		static unsafe object Call (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var (name, sig) = Vm.Method (jmethod);
			var target = Vm.Deref (jobject);
			return Jni.Call (() => Vm.Invoke (Vm.ClassOf (target), target, name, sig, Args (sig, parms)));
		}

		static unsafe object CallStatic (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var (name, sig) = Vm.Method (jmethod);
			return Jni.Call (() => Vm.Invoke ((java.lang.Class) Vm.Deref (jclass), null, name, sig, Args (sig, parms)));
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms);
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, null);
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Vm.NewRef (Call (jobject, jmethod, parms));
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => Vm.NewRef (Call (jobject, jmethod, null));
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool) Call (jobject, jmethod, parms);
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => (bool) Call (jobject, jmethod, null);
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (int) Call (jobject, jmethod, parms);
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod) => (int) Call (jobject, jmethod, null);
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (long) Call (jobject, jmethod, parms);
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod) => (long) Call (jobject, jmethod, null);
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (float) Call (jobject, jmethod, parms);
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod) => (float) Call (jobject, jmethod, null);
		public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (double) Call (jobject, jmethod, parms);
		public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod) => (double) Call (jobject, jmethod, null);
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Vm.NewRef (CallStatic (jclass, jmethod, parms));
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => Vm.NewRef (CallStatic (jclass, jmethod, null));
		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => CallStatic (jclass, jmethod, parms);

		/// <summary>Allocates the Java object of a (possibly generated) Java class; FinishCreateInstance runs its constructor.</summary>
		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue [] constructorParameters) =>
			Jni.Call (() => Vm.NewRef (Vm.Allocate (Vm.FindClass (jniClassName))));

		public static IntPtr StartCreateInstance (Type type, string signature, params JValue [] constructorParameters) =>
			Jni.Call (() => Vm.NewRef (Vm.Allocate (Vm.ClassForManaged (type))));

		public static unsafe void FinishCreateInstance (IntPtr instance, string signature, params JValue [] constructorParameters)
		{
			fixed (JValue* p = constructorParameters) {
				var args = Args (signature, p);
				Jni.Call (() => { Vm.Construct (Vm.Deref (instance), signature, args); return 0; });
			}
		}

		/// <summary>Copies a Java array into a managed array of element type.</summary>
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			var source = (Array) Vm.Deref (array_ptr);
			var result = Array.CreateInstance (element_type, source.Length);
			for (int i = 0; i < source.Length; i++)
				result.SetValue (Jni.ToManaged (source.GetValue (i), element_type), i);
			Release (array_ptr, transfer);
			return result;
		}

		/// <summary>Copies a Java array's elements back into a managed array.</summary>
		public static void CopyArray<T> (IntPtr src, T [] dest)
		{
			var source = (Array) Vm.Deref (src);
			for (int i = 0; i < dest.Length && i < source.Length; i++)
				dest [i] = (T) Jni.ToManaged (source.GetValue (i), typeof (T));
		}

		/// <summary>Copies a managed array's elements into a Java array.</summary>
		public static void CopyArray<T> (T [] src, IntPtr dest)
		{
			var target = (Array) Vm.Deref (dest);
			for (int i = 0; i < src.Length && i < target.Length; i++)
				target.SetValue (Jni.ToJava (src [i]), i);
		}

		/// <summary>A new Java array holding the elements of a managed array.</summary>
		public static IntPtr NewArray<T> (T [] array)
		{
			if (array == null)
				return IntPtr.Zero;
			var element = Jni.JavaTypeOf (typeof (T));
			var result = Array.CreateInstance (element, array.Length);
			for (int i = 0; i < array.Length; i++)
				result.SetValue (Jni.ToJava (array [i]), i);
			return Vm.NewRef (result);
		}
	}

	/// <summary>Managed views of java.util.List.</summary>
	public class JavaList : global::Java.Lang.Object, IList {
		internal JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		java.util.List Items => (java.util.List) Vm.Deref (Handle);

		public static IntPtr ToLocalJniHandle (IList items)
		{
			if (items == null)
				return IntPtr.Zero;
			var list = new java.util.ArrayList ();
			foreach (var item in items)
				list.add (Jni.ToJava (item));
			return Vm.NewRef (list);
		}

		public static JavaList FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaList (handle, transfer);

		public object this [int index] {
			get => Jni.ToManaged (Items.get (index), typeof (global::Java.Lang.Object));
			set => Items.set (index, Jni.ToJava (value));
		}
		public int Count => Items.size ();
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => this;
		public int Add (object value) { Items.add (Jni.ToJava (value)); return Count - 1; }
		public void Clear () => Items.clear ();
		public bool Contains (object value) => IndexOf (value) >= 0;
		public int IndexOf (object value) => Items.indexOf (Jni.ToJava (value));
		public void Insert (int index, object value) => Items.add (index, Jni.ToJava (value));
		public void Remove (object value) { var i = IndexOf (value); if (i >= 0) RemoveAt (i); }
		public void RemoveAt (int index) => Items.remove (index);
		public void CopyTo (Array array, int index) { foreach (var o in this) array.SetValue (o, index++); }
		public IEnumerator GetEnumerator () { for (int i = 0; i < Count; i++) yield return this [i]; }
	}

	public class JavaList<T> : JavaList, IList<T> {
		internal JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static IntPtr ToLocalJniHandle (IList<T> items) => JavaList.ToLocalJniHandle ((IList) items?.ToList ());

		public static new JavaList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaList<T> (handle, transfer);

		public new T this [int index] {
			get => (T) Jni.ToManaged (((java.util.List) Vm.Deref (Handle)).get (index), typeof (T));
			set => base [index] = value;
		}
		public void Add (T item) => base.Add (item);
		public bool Contains (T item) => base.Contains (item);
		public int IndexOf (T item) => base.IndexOf (item);
		public void Insert (int index, T item) => base.Insert (index, item);
		public bool Remove (T item) { var i = IndexOf (item); if (i < 0) return false; RemoveAt (i); return true; }
		public void CopyTo (T [] array, int index) { for (int i = 0; i < Count; i++) array [index + i] = this [i]; }
		IEnumerator<T> IEnumerable<T>.GetEnumerator () { for (int i = 0; i < Count; i++) yield return this [i]; }
	}

	/// <summary>Conversions between the managed world and the VM's Java objects.</summary>
	public static class Jni {

		/// <summary>Runs a VM call; a Java exception comes out as its managed Java.Lang.Throwable peer, a managed one that crossed Java as itself.</summary>
		public static T Call<T> (Func<T> f)
		{
			try {
				return f ();
			} catch (android.runtime.JavaProxyThrowable p) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (p.exception).Throw ();
				throw;
			} catch (java.lang.Throwable t) {
				throw global::Java.Lang.Throwable.FromJava (t);
			}
		}

		/// <summary>Calls a Java method of a peer's Java object (static when self is null) and wraps what it returns as T.</summary>
		public static T Invoke<T> (IJavaObject self, string name, string sig, params object [] args) =>
			(T) ToManaged (Call (() => Vm.Invoke (null, Vm.Deref (self.Handle), name, sig, args.Select (Arg).ToArray ())), typeof (T));

		public static T InvokeStatic<T> (string className, string name, string sig, params object [] args) =>
			(T) ToManaged (Call (() => Vm.Invoke (Vm.FindClass (className), null, name, sig, args.Select (Arg).ToArray ())), typeof (T));

		static object Arg (object value) => value is IJavaObject j ? Vm.Deref (j.Handle) : value;

		public static object ToJava (object value)
		{
			switch (value) {
			case null: return null;
			case IJavaObject j: return Vm.Deref (j.Handle);
			case string s: return s;
			case var primitive when primitive.GetType ().IsPrimitive: return Vm.Box (primitive);
			default: throw new ArgumentException ($"{value.GetType ()} cannot go to Java");
			}
		}

		public static object ToManaged (object value, Type type)
		{
			if (value == null || type.IsPrimitive || type == typeof (string) || value.GetType ().IsPrimitive)
				return value;
			if (value is string s && !typeof (IJavaObject).IsAssignableFrom (type))
				return s;
			return global::Java.Lang.Object.Wrap (value, typeof (IJavaObject).IsAssignableFrom (type) ? type : typeof (global::Java.Lang.Object));
		}

		public static Type JavaTypeOf (Type managed)
		{
			if (managed.IsPrimitive || managed == typeof (string))
				return managed;
			if (managed.IsArray)
				return JavaTypeOf (managed.GetElementType ()).MakeArrayType ();
			var reg = Vm.RegisterOf (managed);
			return reg == null || reg.Name == "java/lang/Object" ? typeof (object) : Vm.FindClass (reg.Name).type;
		}
	}
}
