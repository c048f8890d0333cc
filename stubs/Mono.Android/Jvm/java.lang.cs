// Stand-in: the JDK's java.lang classes that the bound library passes, as the in-process Java VM runs them.
using System;
using System.Linq;
using System.Reflection;
using Jvm;

namespace java.lang {

	public class Object {
		public Object () {}
		public override string ToString () => Vm.ClassOf (this).getName () + "@" + GetHashCode ().ToString ("x");
	}

	/// <summary>A Java class as the VM knows it: its JNI name, the C# type that runs it, its super class and interfaces.</summary>
	public sealed class Class : Object {
		public readonly string name;
		public readonly Type type;
		public readonly Class super;
		public readonly Class [] interfaces;
		/// <summary>The managed type whose Java callable wrapper this class is, if any.</summary>
		public Type managed;

		public Class (string name, Type type, Class super, Class [] interfaces)
		{
			this.name = name;
			this.type = type;
			this.super = super;
			this.interfaces = interfaces;
		}

		public static Class forName (string className)
		{
			try {
				return Vm.FindClass (className.Replace ('.', '/'));
			} catch (NoClassDefFoundError) {
				throw new ClassNotFoundException (className);
			}
		}

		public string getName () => name.Replace ('/', '.');
		public string getSimpleName () => name.Substring (name.LastIndexOfAny (new [] { '/', '$' }) + 1);
		public Class getSuperclass () => super;
		public bool isInterface () => type.IsInterface;
		public bool isAssignableFrom (Class other) => Vm.IsAssignable (other, this);
		public bool isInstance (object o) => o != null && Vm.IsAssignable (Vm.ClassOf (o), this);
		public object newInstance () => Vm.New (this, "()V");

		/// <summary>The class's own annotation of that type (the stand-in's C# attribute that implements it), or null.</summary>
		public object getAnnotation (Class annotationClass) =>
			type.GetCustomAttributes (false).FirstOrDefault (a => annotationClass.type.IsInstanceOfType (a));

		/// <summary>The field this class itself declares under that name, whatever its access.</summary>
		public reflect.Field getDeclaredField (string name) =>
			type.GetField (name, Vm.DeclaredMembers) is FieldInfo f ? new reflect.Field (f) : throw new NoSuchFieldException (name);

		/// <summary>The method this class itself declares with that name and parameter types, whatever its access.</summary>
		public reflect.Method getDeclaredMethod (string name, Class [] parameterTypes) =>
			Declared (name, parameterTypes, false) ?? throw new NoSuchMethodException (getName () + "." + name + Parameters (parameterTypes));

		/// <summary>The public method with that name and parameter types, declared here or inherited from a super class or interface.</summary>
		public reflect.Method getMethod (string name, Class [] parameterTypes)
		{
			for (var c = this; c != null; c = c.super)
				if (c.Declared (name, parameterTypes, true) is reflect.Method m)
					return m;
			foreach (var i in interfaces)
				if (i.Declared (name, parameterTypes, true) is reflect.Method m)
					return m;
			throw new NoSuchMethodException (getName () + "." + name + Parameters (parameterTypes));
		}

		reflect.Method Declared (string name, Class [] parameterTypes, bool publicOnly) =>
			type.GetMethods (Vm.DeclaredMembers).Where (m => m.Name == name && !m.IsSpecialName && (m.IsPublic || !publicOnly) && Vm.SigOf (m).StartsWith (Parameters (parameterTypes)))
				.Select (m => new reflect.Method (m)).FirstOrDefault ();

		static string Parameters (Class [] types) => "(" + string.Concat (types.Select (t => t.name.StartsWith ("[") ? t.name : "L" + t.name + ";")) + ")";

		public object cast (object o) => o == null || isInstance (o) ? o : throw new ClassCastException ("Cannot cast " + Vm.ClassOf (o).getName () + " to " + getName ());
		public override string ToString () => (type.IsInterface ? "interface " : "class ") + getName ();
	}

	/// <summary>Java strings are C# strings; this class holds String's static members.</summary>
	public sealed class String : Object {
		public static string valueOf (object o) => o?.ToString () ?? "null";
	}

	/// <summary>The boxes of Java's numbers: each equals a box of its own class that holds the same value.</summary>
	public abstract class Number : Object {
		protected readonly object value;
		protected Number (object value) { this.value = value; }
		public override bool Equals (object o) => o != null && o.GetType () == GetType () && value.Equals (((Number) o).value);
		public override int GetHashCode () => value.GetHashCode ();

		public override string ToString ()
		{
			var text = System.Convert.ToString (value, System.Globalization.CultureInfo.InvariantCulture);
			// Java writes a whole float or double with its ".0".
			return (value is float || value is double) && text.All (c => char.IsDigit (c) || c == '-') ? text + ".0" : text;
		}
	}

	public sealed class Integer : Number {
		public Integer (int value) : base (value) {}
		public static Integer valueOf (int i) => new Integer (i);
		public int intValue () => (int) value;
	}

	public sealed class Long : Number {
		public Long (long value) : base (value) {}
		public long longValue () => (long) value;
	}

	public sealed class Float : Number {
		public Float (float value) : base (value) {}
		public float floatValue () => (float) value;
	}

	public sealed class Double : Number {
		public Double (double value) : base (value) {}
	}

	public sealed class Short : Number {
		public Short (short value) : base (value) {}
	}

	public sealed class Byte : Number {
		public Byte (sbyte value) : base (value) {}
	}

	public sealed class Boolean : Object {
		readonly bool value;
		public Boolean (bool value) { this.value = value; }
		public bool booleanValue () => value;
		public override bool Equals (object o) => o is Boolean b && b.value == value;
		public override int GetHashCode () => value ? 1231 : 1237;
		public override string ToString () => value ? "true" : "false";
	}

	public sealed class Character : Object {
		readonly char value;
		public Character (char value) { this.value = value; }
		public override bool Equals (object o) => o is Character c && c.value == value;
		public override int GetHashCode () => value;
		public override string ToString () => value.ToString ();
	}

	public interface Runnable {
		void run ();
	}

	/// <summary>A Runnable that the stand-in's own code makes from C# (where Java writes an anonymous class).</summary>
	internal sealed class ActionRunnable : Object, Runnable {
		readonly Action action;
		internal ActionRunnable (Action action) { this.action = action; }
		public void run () => action ();
	}

	/// <summary>A Java thread: a thread of the process that runs its runnable (or its own run ()) once started.</summary>
	public class Thread : Object, Runnable {
		[ThreadStatic] static Thread current;
		readonly Runnable target;
		System.Threading.Thread thread;

		public Thread (Runnable target) : this (target, null) {}
		public Thread (string name) : this (null, name) {}
		public Thread (Runnable target, string name)
		{
			this.target = target;
			// The device's threads end with the app's process.
			thread = new System.Threading.Thread (() => { current = this; run (); }) { IsBackground = true, Name = name };
		}

		/// <summary>The running thread; a thread that Java did not start is known from its first call.</summary>
		public static Thread currentThread ()
		{
			if (current == null) {
				current = new Thread ((Runnable) null);
				current.thread = System.Threading.Thread.CurrentThread;
			}
			return current;
		}

		public virtual void run () => target?.run ();
		public void start () => thread.Start ();
		public void join () => thread.Join ();
		public static void sleep (long millis) => System.Threading.Thread.Sleep (TimeSpan.FromMilliseconds (millis));
	}

	public abstract class Enum : Object {
		readonly string enumName;
		readonly int enumOrdinal;
		protected Enum (string name, int ordinal) { enumName = name; enumOrdinal = ordinal; }
		public string name () => enumName;
		public int ordinal () => enumOrdinal;
		public override string ToString () => enumName;

		/// <summary>The enum's constants, in order: its public static fields of its own type.</summary>
		public static T [] constants<T> () where T : Enum =>
			typeof (T).GetFields (BindingFlags.Public | BindingFlags.Static).Where (f => f.FieldType == typeof (T)).Select (f => (T) f.GetValue (null)).OrderBy (e => e.enumOrdinal).ToArray ();

		public static T constant<T> (string name) where T : Enum =>
			constants<T> ().FirstOrDefault (e => e.enumName == name) ?? throw new IllegalArgumentException ("No enum constant " + Vm.ClassForType (typeof (T)).getName () + "." + name);
	}

	public class Throwable : System.Exception {
		public Throwable () {}
		public Throwable (string message) : base (message) {}
		public Throwable (string message, Throwable cause) : base (message, cause) {}
		public string getMessage () => Message;
		public Throwable getCause () => InnerException as Throwable;
		public override string ToString () => Vm.ClassOf (this).getName () + (Message == null ? "" : ": " + Message);
	}

	public class Exception : Throwable {
		public Exception () {}
		public Exception (string message) : base (message) {}
		public Exception (string message, Throwable cause) : base (message, cause) {}
	}

	public class RuntimeException : Exception {
		public RuntimeException () {}
		public RuntimeException (string message) : base (message) {}
		public RuntimeException (string message, Throwable cause) : base (message, cause) {}
	}

	public class IllegalArgumentException : RuntimeException {
		public IllegalArgumentException (string message) : base (message) {}
	}

	public class ClassCastException : RuntimeException {
		public ClassCastException (string message) : base (message) {}
	}

	public class IllegalStateException : RuntimeException {
		public IllegalStateException (string message) : base (message) {}
	}

	public class NullPointerException : RuntimeException {
		public NullPointerException (string message) : base (message) {}
	}

	public class ReflectiveOperationException : Exception {
		public ReflectiveOperationException (string message) : base (message) {}
	}

	public class ClassNotFoundException : ReflectiveOperationException {
		public ClassNotFoundException (string message) : base (message) {}
	}

	public class NoSuchFieldException : ReflectiveOperationException {
		public NoSuchFieldException (string message) : base (message) {}
	}

	public class NoSuchMethodException : ReflectiveOperationException {
		public NoSuchMethodException (string message) : base (message) {}
	}

	public class IllegalAccessException : ReflectiveOperationException {
		public IllegalAccessException (string message) : base (message) {}
	}

	public class InstantiationException : Exception {
		public InstantiationException (string message) : base (message) {}
	}

	public class Error : Throwable {
		public Error (string message) : base (message) {}
	}

	public class NoClassDefFoundError : Error {
		public NoClassDefFoundError (string message) : base (message) {}
	}

	public class NoSuchMethodError : Error {
		public NoSuchMethodError (string message) : base (message) {}
	}

	public class NoSuchFieldError : Error {
		public NoSuchFieldError (string message) : base (message) {}
	}

	public class AbstractMethodError : Error {
		public AbstractMethodError (string message) : base (message) {}
	}
}
