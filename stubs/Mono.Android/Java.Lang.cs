// Stand-in for Mono.Android's Java.Lang bindings: managed peers of Java objects held by the in-process Java VM (Jvm.Vm).
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;
using Jvm;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		/// <summary>A managed object of a type that is not bound makes its Java peer from its Java callable wrapper.</summary>
		public Object ()
		{
			if (handle != IntPtr.Zero)
				return;
			var o = Jni.Call (() => Vm.Allocate (Vm.ClassForManaged (GetType ())));
			Bind (Vm.NewRef (o), JniHandleOwnership.TransferLocalRef);
			Jni.Call (() => { Vm.Construct (o, "()V", new object [0]); return 0; });
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			// A handle set before the constructor runs is the Java object that activated this peer.
			if (this.handle != IntPtr.Zero)
				return;
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) => Bind (value, transfer);

		void Bind (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero) {
				handle = IntPtr.Zero;
				return;
			}
			handle = Adopt (value, transfer, this);
		}

		/// <summary>A peer's own reference to the Java object a handle names, releasing the handle as transfer says; the peer becomes its object's peer.</summary>
		internal static IntPtr Adopt (IntPtr value, JniHandleOwnership transfer, IJavaObject peer)
		{
			var o = Vm.Deref (value);
			var own = Vm.NewRef (o);
			JNIEnv.Release (value, transfer);
			Vm.SetPeer (o, peer);
			return own;
		}

		internal static void Activate (IJavaObject peer, object javaObject)
		{
			var h = Vm.NewRef (javaObject);
			if (peer is Object o)
				o.handle = h;
			else
				((Throwable) peer).handle = h;
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			var o = Vm.Deref (handle);
			var result = Wrap<T> (o);
			JNIEnv.Release (handle, transfer);
			return result;
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => GetObject<T> (handle, transfer);

		public static Object GetObject (IntPtr handle, JniHandleOwnership transfer) => GetObject<Object> (handle, transfer);

		/// <summary>The live peer of a Java object if it is a T, else a new wrapper of the type WrapperType chooses.</summary>
		internal static T Wrap<T> (object o) where T : class, IJavaObject => (T) Wrap (o, typeof (T));

		internal static object Wrap (object o, Type wanted)
		{
			if (o == null)
				return null;
			var peer = Vm.PeerOf (o);
			if (peer != null && wanted.IsInstanceOfType (peer))
				return peer;
			var type = Vm.WrapperType (o, wanted);
			var h = Vm.NewRef (o);
			try {
				return Activator.CreateInstance (type, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new object [] { h, JniHandleOwnership.DoNotTransfer }, null);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			} finally {
				Vm.DeleteRef (h);
			}
		}

		public static implicit operator Object (string value) => value == null ? null : new String (value);

		/// <summary>
		/// Mono.Android calls Java's equals here. This stub compares the dereferenced VM objects
		/// with their managed Equals, and the result is false whenever either handle is zero.
		/// </summary>
		public override bool Equals (object obj) => obj is IJavaObject j && j.Handle != IntPtr.Zero && handle != IntPtr.Zero && Equals (Vm.Deref (handle), Vm.Deref (j.Handle));
		/// <summary>
		/// Likewise this uses the managed hash of the VM object, not Java's hashCode, and gives 0
		/// for a zero handle.
		/// </summary>
		public override int GetHashCode () => handle == IntPtr.Zero ? 0 : Vm.Deref (handle).GetHashCode ();
		public override string ToString () => handle == IntPtr.Zero ? base.ToString () : Jni.Call (() => (string) Vm.Invoke (null, Vm.Deref (handle), "toString", "()Ljava/lang/String;", new object [0]));

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		/// <summary>
		/// This is empty, so Dispose keeps the handle and leaves this object set as the VM object's
		/// peer. Mono.Android's Dispose releases the peer's reference and zeroes Handle.
		/// </summary>
		protected virtual void Dispose (bool disposing) {}
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		internal IntPtr handle;

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			if (this.handle != IntPtr.Zero)
				return;
			SetHandle (handle, transfer);
		}

		public Throwable (string message) : this (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (handle != IntPtr.Zero)
				return;
			var o = Jni.Call (() => Vm.Allocate (Vm.ClassForManaged (GetType ())));
			SetHandle (Vm.NewRef (o), JniHandleOwnership.TransferLocalRef);
			Jni.Call (() => { Vm.Construct (o, "(Ljava/lang/String;)V", new object [] { message }); return 0; });
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => typeof (Throwable);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return;
			handle = Object.Adopt (value, transfer, this);
		}

		/// <summary>The managed peer registered for a Java exception's class (or its nearest super class).</summary>
		public static Throwable FromJava (java.lang.Throwable t) => (Throwable) Object.Wrap (t, typeof (Throwable));

		public override string Message => handle == IntPtr.Zero ? base.Message : ((java.lang.Throwable) Vm.Deref (handle)).getMessage ();

		/// <summary>
		/// As in Object, disposing releases nothing here, unlike Mono.Android.
		/// </summary>
		public void Dispose () {}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable {
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public Exception (string message) : base (message) {}
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Exception {
		public RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public RuntimeException (string message) : base (message) {}
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public class IllegalArgumentException : RuntimeException {
		public IllegalArgumentException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/ReflectiveOperationException", DoNotGenerateAcw = true)]
	public class ReflectiveOperationException : Exception {
		public ReflectiveOperationException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/ClassNotFoundException", DoNotGenerateAcw = true)]
	public class ClassNotFoundException : ReflectiveOperationException {
		public ClassNotFoundException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/NoSuchFieldException", DoNotGenerateAcw = true)]
	public class NoSuchFieldException : ReflectiveOperationException {
		public NoSuchFieldException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/NoSuchMethodException", DoNotGenerateAcw = true)]
	public class NoSuchMethodException : ReflectiveOperationException {
		public NoSuchMethodException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
	public interface ICharSequence : IJavaObject {
	}

	[Register ("java/lang/CharSequence", DoNotGenerateAcw = true)]
	internal sealed class ICharSequenceInvoker : Object, ICharSequence {
		public ICharSequenceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/Thread", DoNotGenerateAcw = true)]
	public class Thread : Object {
		public Thread (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public void Join () => Jni.Invoke<object> (this, "join", "()V");
	}

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed class String : Object, ICharSequence {
		public String (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public String (string value) : base (Vm.NewRef (value), JniHandleOwnership.TransferLocalRef) {}
		public override string ToString () => (string) Vm.Deref (Handle);
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Object {
		public Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public Integer (int value) : base (Vm.NewRef (new java.lang.Integer (value)), JniHandleOwnership.TransferLocalRef) {}
		public int IntValue () => ((java.lang.Integer) Vm.Deref (Handle)).intValue ();
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed class Long : Object {
		public Long (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public long LongValue () => ((java.lang.Long) Vm.Deref (Handle)).longValue ();
	}

	[Register ("java/lang/Float", DoNotGenerateAcw = true)]
	public sealed class Float : Object {
		public Float (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public float FloatValue () => ((java.lang.Float) Vm.Deref (Handle)).floatValue ();
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object {
		public Boolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public Boolean (bool value) : base (Vm.NewRef (new java.lang.Boolean (value)), JniHandleOwnership.TransferLocalRef) {}
		public bool BooleanValue () => ((java.lang.Boolean) Vm.Deref (Handle)).booleanValue ();
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object {
		public Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		java.lang.Class Java => (java.lang.Class) Vm.Deref (Handle);

		/// <summary>The Java class of a managed type: its bound class, or its Java callable wrapper.</summary>
		public static Class FromType (Type type) => GetObject<Class> (Jni.Call (() => Vm.NewRef (Vm.ClassForManaged (type))), JniHandleOwnership.TransferLocalRef);

		public static Class ForName (string className) => GetObject<Class> (Jni.Call (() => Vm.NewRef (java.lang.Class.forName (className))), JniHandleOwnership.TransferLocalRef);

		public string Name => Java.getName ();
		public string SimpleName => Java.getSimpleName ();
		public bool IsAssignableFrom (Class other) => Java.isAssignableFrom (other.Java);
		public Object GetAnnotation (Class annotationType) => Jni.Invoke<Object> (this, "getAnnotation", "(Ljava/lang/Class;)Ljava/lang/Object;", annotationType);
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public string Name () => ((java.lang.Enum) Vm.Deref (Handle)).name ();
		public int Ordinal () => ((java.lang.Enum) Vm.Deref (Handle)).ordinal ();
	}

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public interface IRunnable : IJavaObject {
		[Register ("run", "()V", "GetRunHandler:Java.Lang.IRunnableInvoker, Mono.Android")]
		void Run ();
	}

	[Register ("java/lang/Runnable", DoNotGenerateAcw = true)]
	internal sealed class IRunnableInvoker : Object, IRunnable {
		public IRunnableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public void Run () => Jni.Call (() => Vm.Invoke (null, Vm.Deref (Handle), "run", "()V", new object [0]));

		static Delegate cb_run;
		static Delegate GetRunHandler () => cb_run ??= JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
		static void n_Run (IntPtr jnienv, IntPtr native__this) => GetObject<IRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Run ();
	}
}

namespace Java.Lang.Reflect {

	[Register ("java/lang/reflect/Method", DoNotGenerateAcw = true)]
	public sealed class Method : global::Java.Lang.Object {
		public Method (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public string Name => Jni.Invoke<string> (this, "getName", "()Ljava/lang/String;");
		public global::Java.Lang.Class DeclaringClass => Jni.Invoke<global::Java.Lang.Class> (this, "getDeclaringClass", "()Ljava/lang/Class;");
	}

	[Register ("java/lang/reflect/Field", DoNotGenerateAcw = true)]
	public sealed class Field : global::Java.Lang.Object {
		public Field (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public string Name => Jni.Invoke<string> (this, "getName", "()Ljava/lang/String;");
	}
}

namespace Java.Lang.Annotation {

	[Register ("java/lang/annotation/Annotation", "", "Java.Lang.Annotation.IAnnotationInvoker")]
	public interface IAnnotation : IJavaObject {
		[Register ("annotationType", "()Ljava/lang/Class;", "")]
		global::Java.Lang.Class AnnotationType ();
	}
}
