// Stand-in: the JDK's java.lang.reflect classes (the fields and methods of the stand-in's Java classes), as the in-process Java VM runs them.
using System.Reflection;
using Jvm;

namespace java.lang.reflect {

	public sealed class Field : Object {
		readonly FieldInfo field;
		bool accessible;

		public Field (FieldInfo field) { this.field = field; }

		public string getName () => field.Name;
		public Class getDeclaringClass () => Vm.ClassForType (field.DeclaringType);
		public void setAccessible (bool flag) => accessible = flag;

		/// <summary>The field's value on the object (static: null); a primitive comes boxed.</summary>
		public object get (object o)
		{
			if (!field.IsPublic && !accessible)
				throw new IllegalAccessException ("Field " + getDeclaringClass ().getName () + "." + field.Name + " is not accessible");
			return Vm.Box (field.GetValue (field.IsStatic ? null : o));
		}
	}

	public sealed class Method : Object {
		readonly MethodInfo method;

		public Method (MethodInfo method) { this.method = method; }

		public string getName () => method.Name;
		public Class getDeclaringClass () => Vm.ClassForType (method.DeclaringType);
	}
}
