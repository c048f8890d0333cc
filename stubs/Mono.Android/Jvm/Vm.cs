// Stand-in: the in-process Java VM that the Mono.Android stand-in's JNI calls land in (no JVM or Android device can be had here).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Jvm {

	/// <summary>
	/// The Java side: Java objects are the C# objects of the stand-in Java classes (namespace = Java package),
	/// Java strings are C# strings and Java arrays C# arrays. References are handles into one table.
	/// </summary>
	public static class Vm {

		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> refs = new Dictionary<IntPtr, object> ();
		static long last = 0x10000;
		static readonly ConditionalWeakTable<object, object> peers = new ConditionalWeakTable<object, object> ();
		static readonly Dictionary<string, java.lang.Class> classesByName = new Dictionary<string, java.lang.Class> ();
		static readonly Dictionary<Type, java.lang.Class> classesByType = new Dictionary<Type, java.lang.Class> ();
		static readonly Dictionary<(java.lang.Class, string, string), MethodBase> methods = new Dictionary<(java.lang.Class, string, string), MethodBase> ();
		static readonly Dictionary<IntPtr, (string name, string sig)> methodIds = new Dictionary<IntPtr, (string, string)> ();
		static readonly Dictionary<string, Type> boundTypes = new Dictionary<string, Type> ();
		static readonly Dictionary<string, Type> acwTypes = new Dictionary<string, Type> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
		static readonly List<(string package, Converter<string, Type> lookup)> packages = new List<(string, Converter<string, Type>)> ();
		static readonly Assembly stubs = typeof (Vm).Assembly;

		/// <summary>Every member a type itself declares, whatever its access, as Java reflection and JNI lookups see them.</summary>
		public const BindingFlags DeclaredMembers = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		// ---- references

		public static IntPtr NewRef (object o)
		{
			if (o == null)
				return IntPtr.Zero;
			lock (gate) {
				// Every handle, local or global, stays in the table until DeleteRef removes it;
				// JNI frees local references when the native method returns, but nothing here
				// frees them on its own. Handles and method IDs both come from this one counter,
				// stepping by 4 from 0x10000, so no two ever match.
				var h = new IntPtr (last += 4);
				refs [h] = o;
				return h;
			}
		}

		public static object Deref (IntPtr h)
		{
			if (h == IntPtr.Zero)
				return null;
			lock (gate) {
				if (refs.TryGetValue (h, out var o))
					return o;
			}
			throw new InvalidOperationException ($"JNI: 0x{h.ToInt64 ():x} is not a live reference");
		}

		public static void DeleteRef (IntPtr h)
		{
			lock (gate)
				refs.Remove (h);
		}

		/// <summary>The managed peer (a Java.Lang.Object or Throwable) bound to a Java object, if any.</summary>
		public static IJavaObject PeerOf (object o)
		{
			if (o == null)
				return null;
			lock (gate)
				return peers.TryGetValue (o, out var p) ? (IJavaObject) p : null;
		}

		internal static void SetPeer (object o, IJavaObject peer)
		{
			lock (gate) {
				if (!peers.TryGetValue (o, out _))
					peers.Add (o, peer);
			}
		}

		// ---- classes

		public static java.lang.Class FindClass (string name)
		{
			lock (gate) {
				if (classesByName.TryGetValue (name, out var c))
					return c;
			}
			if (name.StartsWith ("["))
				return ClassForType (TypeForSig (name));
			var t = stubs.GetType (name.Replace ('/', '.').Replace ('$', '+'));
			if (t != null && IsStandIn (t))
				return ClassForType (t);
			Scan ();
			Type managed;
			lock (gate)
				acwTypes.TryGetValue (name, out managed);
			if (managed != null)
				return ClassForManaged (managed);
			throw new java.lang.NoClassDefFoundError (name);
		}

		public static java.lang.Class ClassOf (object o) => ClassForType (o.GetType ());

		static bool IsStandIn (Type t) => t.Assembly == stubs && t.Namespace != null && char.IsLower (t.Namespace [0]);

		public static java.lang.Class ClassForType (Type t)
		{
			if (t == typeof (string))
				t = typeof (java.lang.String);
			lock (gate) {
				if (classesByType.TryGetValue (t, out var known))
					return known;
			}
			java.lang.Class c;
			if (t.IsArray) {
				c = new java.lang.Class ("[" + SigOf (t.GetElementType ()), t, ClassForType (typeof (java.lang.Object)), new java.lang.Class [0]);
			} else if (IsStandIn (t)) {
				java.lang.Class super = null;
				if (!t.IsInterface && t != typeof (java.lang.Object))
					super = ClassForType (t.BaseType == typeof (object) || t.BaseType == typeof (System.Exception) || t.BaseType == typeof (Attribute) ? typeof (java.lang.Object) : t.BaseType);
				var ifaces = t.GetInterfaces ().Where (IsStandIn).Select (ClassForType).ToArray ();
				c = new java.lang.Class (t.IsNested ? ClassForType (t.DeclaringType).name + "$" + t.Name : t.Namespace.Replace ('.', '/') + "/" + t.Name, t, super, ifaces);
			} else
				throw new InvalidOperationException ($"JNI: {t} is not a Java type");
			lock (gate) {
				if (classesByType.TryGetValue (t, out var raced))
					return raced;
				classesByType [t] = c;
				if (t != typeof (java.lang.String) || !classesByName.ContainsKey (c.name))
					classesByName [c.name] = c;
			}
			return c;
		}

		/// <summary>The Java class of a managed peer type: its bound class, or the Java callable wrapper made for it.</summary>
		public static java.lang.Class ClassForManaged (Type t)
		{
			var reg = RegisterOf (t);
			if (reg != null && (reg.DoNotGenerateAcw || t.IsInterface))
				return FindClass (reg.Name);
			if (t == typeof (Java.Lang.Object) || t == typeof (Java.Lang.Throwable))
				return FindClass (reg.Name);
			lock (gate) {
				foreach (var known in classesByName.Values)
					if (known.managed == t)
						return known;
			}
			var super = ClassForManaged (t.BaseType);
			var name = reg?.Name ?? "acw/" + t.FullName.Replace ('.', '/').Replace ('+', '_');
			var ifaces = t.GetInterfaces ().Select (RegisterOf).Where (r => r != null).Select (r => FindClass (r.Name)).ToArray ();
			var acw = Acw.Make (name, super, ifaces, t);
			var c = new java.lang.Class (name, acw, super, ifaces) { managed = t };
			lock (gate) {
				if (classesByName.TryGetValue (name, out var raced))
					return raced;
				classesByName [name] = c;
				classesByType [acw] = c;
			}
			return c;
		}

		public static RegisterAttribute RegisterOf (MemberInfo m) => m.GetCustomAttribute<RegisterAttribute> (false);

		public static bool IsAssignable (java.lang.Class from, java.lang.Class to)
		{
			if (from == null)
				return false;
			if (from == to || to.name == "java/lang/Object")
				return true;
			if (from.interfaces.Any (i => IsAssignable (i, to)))
				return true;
			if (from.name.StartsWith ("[") && to.name.StartsWith ("["))
				return to.type.GetElementType ().IsAssignableFrom (from.type.GetElementType ());
			return IsAssignable (from.super, to);
		}

		// ---- bound types: Register attributes and the packages each assembly's __TypeRegistrations adds

		public static void RegisterPackages (string [] names, Converter<string, Type> [] lookups)
		{
			lock (gate) {
				for (int i = 0; i < names.Length; i++)
					packages.Add ((names [i], lookups [i]));
			}
		}

		static void Scan ()
		{
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ()) {
				if (a.IsDynamic || (a != stubs && !a.GetReferencedAssemblies ().Any (n => n.Name == stubs.GetName ().Name)))
					continue;
				lock (gate) {
					if (!scanned.Add (a))
						continue;
				}
				Type [] types;
				try {
					types = a.GetTypes ();
				} catch (ReflectionTypeLoadException e) {
					types = e.Types.Where (t => t != null).ToArray ();
				}
				lock (gate) {
					foreach (var t in types) {
						var reg = RegisterOf (t);
						if (reg == null || t.IsInterface)
							continue;
						if (!reg.DoNotGenerateAcw && !acwTypes.ContainsKey (reg.Name) && t != typeof (Java.Lang.Object) && t != typeof (Java.Lang.Throwable))
							acwTypes [reg.Name] = t;
						else if (reg.DoNotGenerateAcw || t.Assembly == stubs)
							if (!boundTypes.TryGetValue (reg.Name, out var had) || had.Name.EndsWith ("Invoker"))
								boundTypes [reg.Name] = t;
					}
				}
				a.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)?.Invoke (null, null);
			}
		}

		static Type BoundType (string javaName)
		{
			Scan ();
			List<(string package, Converter<string, Type> lookup)> list;
			lock (gate) {
				if (boundTypes.TryGetValue (javaName, out var t))
					return t;
				list = packages.ToList ();
			}
			var slash = javaName.LastIndexOf ('/');
			var package = slash < 0 ? "" : javaName.Substring (0, slash);
			foreach (var p in list)
				if (p.package == package && p.lookup (javaName) is Type found)
					return found;
			return null;
		}

		/// <summary>The managed type that wraps a Java object as T: its class's (or nearest super class's) registered type, else T's invoker, else T.</summary>
		public static Type WrapperType (object o, Type wanted)
		{
			for (var c = ClassOf (o); c != null; c = c.super) {
				var t = c.managed ?? BoundType (c.name);
				if (t != null && wanted.IsAssignableFrom (t) && !t.IsAbstract && !t.IsInterface)
					return t;
			}
			if (wanted.IsInterface || wanted.IsAbstract) {
				var reg = RegisterOf (wanted);
				var name = !string.IsNullOrEmpty (reg?.Connector) ? reg.Connector.Replace ('/', '+') : wanted.FullName + "Invoker";
				return wanted.Assembly.GetType (name) ?? Type.GetType (name, true);
			}
			return wanted;
		}

		// ---- objects

		/// <summary>Creates the Java object of a class without running a constructor (JNI AllocObject).</summary>
		public static object Allocate (java.lang.Class c)
		{
			if (c.type.IsAbstract || c.type.IsInterface)
				throw new java.lang.InstantiationException (c.getName ());
			return RuntimeHelpers.GetUninitializedObject (c.type);
		}

		public static void Construct (object o, string sig, object [] args)
		{
			var ctor = FindMethod (ClassOf (o), "<init>", sig);
			if (ctor == null)
				throw new java.lang.NoSuchMethodError (ClassOf (o).name + ".<init>" + sig);
			Call (() => ctor.Invoke (o, args));
		}

		/// <summary>new C(args), activating the managed peer when C is the Java callable wrapper of a managed type.</summary>
		public static object New (java.lang.Class c, string sig, params object [] args)
		{
			var o = Allocate (c);
			if (c.managed != null) {
				var peer = (IJavaObject) RuntimeHelpers.GetUninitializedObject (c.managed);
				SetPeer (o, peer);
				Java.Lang.Object.Activate (peer, o);
				Construct (o, sig, args);
				// The managed constructor of the Java one's signature (else with as many parameters) runs on the peer, as Android's activation does.
				var ctor = c.managed.GetConstructors (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).OrderByDescending (k => JavaSigOf (k) == sig)
					.FirstOrDefault (k => k.GetParameters ().Length == args.Length && !(args.Length == 2 && k.GetParameters () [0].ParameterType == typeof (IntPtr)))
					?? throw new java.lang.InstantiationException ($"{c.getName ()} has no constructor {sig}");
				var managedArgs = ctor.GetParameters ().Select ((p, i) => Jni.ToManaged (args [i], p.ParameterType)).ToArray ();
				try {
					ctor.Invoke (peer, managedArgs);
				} catch (TargetInvocationException e) when (e.InnerException != null) {
					throw FromManaged (e.InnerException);
				}
				return o;
			}
			Construct (o, sig, args);
			return o;
		}

		/// <summary>A value as Java boxes it: a C# primitive becomes its java.lang box, anything else stays as it is.</summary>
		public static object Box (object value) => value switch {
			int i => new java.lang.Integer (i),
			bool z => new java.lang.Boolean (z),
			long j => new java.lang.Long (j),
			float f => new java.lang.Float (f),
			double d => new java.lang.Double (d),
			short s => new java.lang.Short (s),
			sbyte b => new java.lang.Byte (b),
			char c => new java.lang.Character (c),
			_ => value,
		};

		/// <summary>The Java signature of a managed constructor whose parameters are all Java types, else null.</summary>
		internal static string JavaSigOf (ConstructorInfo k)
		{
			var ps = k.GetParameters ().Select (p => p.ParameterType).ToArray ();
			if (!ps.All (p => (p.IsPrimitive && p != typeof (IntPtr)) || p == typeof (string) || (typeof (IJavaObject).IsAssignableFrom (p) && RegisterOf (p) != null)))
				return null;
			return "(" + string.Concat (ps.Select (p => SigOf (Jni.JavaTypeOf (p)))) + ")V";
		}

		// ---- members

		public static MethodBase FindMethod (java.lang.Class c, string name, string sig)
		{
			lock (gate) {
				if (methods.TryGetValue ((c, name, sig), out var known))
					return known;
			}
			MethodBase found = null;
			for (var k = c; k != null && found == null; k = k.super)
				found = Declared (k.type, name, sig);
			if (found == null) {
				var seen = new Stack<java.lang.Class> (new [] { c });
				while (found == null && seen.Count > 0) {
					var k = seen.Pop ();
					foreach (var i in k.interfaces) {
						found = found ?? Declared (i.type, name, sig);
						seen.Push (i);
					}
					if (k.super != null)
						seen.Push (k.super);
				}
			}
			if (found != null) {
				lock (gate)
					methods [(c, name, sig)] = found;
			}
			return found;
		}

		static MethodBase Declared (Type t, string name, string sig)
		{
			if (name == "<init>")
				return t.GetConstructors (DeclaredMembers).FirstOrDefault (m => !m.IsStatic && SigOf (m) == sig);
			return t.GetMethods (DeclaredMembers).FirstOrDefault (m => m.Name == name && SigOf (m) == sig);
		}

		public static IntPtr MethodId (IntPtr klass, string name, string sig, bool isStatic)
		{
			var c = (java.lang.Class) Deref (klass);
			var m = FindMethod (c, name, sig);
			// Unlike JNI's GetMethodID, a lookup that finds nothing still gives an ID for
			// toString, hashCode, equals and getClass, and Invoke then answers them from .NET's
			// ToString, GetHashCode and Equals and from ClassOf.
			if (m == null && !IsObjectMethod (name, sig))
				throw new java.lang.NoSuchMethodError (c.name + "." + name + sig);
			lock (gate) {
				// A JNI method ID names one method of one class, but here each call mints a fresh
				// ID that records only the name and signature. Invoke looks the method up again on
				// the target's class.
				var id = new IntPtr (last += 4);
				methodIds [id] = (name, sig);
				return id;
			}
		}

		public static (string name, string sig) Method (IntPtr id)
		{
			lock (gate)
				return methodIds [id];
		}

		static bool IsObjectMethod (string name, string sig) =>
			(name == "toString" && sig == "()Ljava/lang/String;") || (name == "hashCode" && sig == "()I") || (name == "equals" && sig == "(Ljava/lang/Object;)Z") || (name == "getClass" && sig == "()Ljava/lang/Class;");

		/// <summary>Calls a Java method: static when target is null, on the target's own class when virtual, else on c's (non-virtual).</summary>
		public static object Invoke (java.lang.Class c, object target, string name, string sig, object [] args, bool nonVirtual = false)
		{
			var m = FindMethod (target == null || nonVirtual ? c : ClassOf (target), name, sig);
			if (m == null && target != null && IsObjectMethod (name, sig)) {
				switch (name) {
				case "toString": return target.ToString ();
				case "hashCode": return target.GetHashCode ();
				case "equals": return target.Equals (args [0]);
				default: return ClassOf (target);
				}
			}
			if (m == null)
				throw new java.lang.NoSuchMethodError ((target == null ? c : ClassOf (target)).name + "." + name + sig);
			if (nonVirtual && m.IsVirtual)
				return Call (() => NonVirtual ((MethodInfo) m) (target, args));
			return Call (() => m.Invoke (m.IsStatic ? null : target, args));
		}

		static readonly Dictionary<MethodInfo, Func<object, object [], object>> nonVirtuals = new Dictionary<MethodInfo, Func<object, object [], object>> ();

		static Func<object, object [], object> NonVirtual (MethodInfo m)
		{
			lock (gate) {
				if (nonVirtuals.TryGetValue (m, out var f))
					return f;
			}
			var dm = new DynamicMethod ("nonvirtual_" + m.Name, typeof (object), new [] { typeof (object), typeof (object []) }, typeof (Vm).Module, true);
			var il = dm.GetILGenerator ();
			il.Emit (OpCodes.Ldarg_0);
			il.Emit (OpCodes.Castclass, m.DeclaringType);
			var ps = m.GetParameters ();
			for (int i = 0; i < ps.Length; i++) {
				il.Emit (OpCodes.Ldarg_1);
				il.Emit (OpCodes.Ldc_I4, i);
				il.Emit (OpCodes.Ldelem_Ref);
				il.Emit (OpCodes.Unbox_Any, ps [i].ParameterType);
			}
			il.Emit (OpCodes.Call, m);
			if (m.ReturnType == typeof (void))
				il.Emit (OpCodes.Ldnull);
			else if (m.ReturnType.IsValueType)
				il.Emit (OpCodes.Box, m.ReturnType);
			il.Emit (OpCodes.Ret);
			var made = (Func<object, object [], object>) dm.CreateDelegate (typeof (Func<object, object [], object>));
			lock (gate)
				nonVirtuals [m] = made;
			return made;
		}

		public static FieldInfo FindField (Type t, string name)
		{
			// Fields are matched by name alone, from the runtime type (or the class's type when
			// the field is static) up through its base types. JNI's GetFieldID also matches the
			// field's type signature, which is not checked here.
			for (; t != null; t = t.BaseType) {
				var f = t.GetField (name, DeclaredMembers);
				if (f != null)
					return f;
			}
			throw new java.lang.NoSuchFieldError (name);
		}

		public static object GetField (java.lang.Class c, object target, string name) => FindField (target?.GetType () ?? c.type, name).GetValue (target);

		public static void SetField (java.lang.Class c, object target, string name, object value) => FindField (target?.GetType () ?? c.type, name).SetValue (target, value);

		static object Call (Func<object> f)
		{
			try {
				return f ();
			} catch (System.Exception e) {
				ExceptionDispatchInfo.Capture (Thrown (e is TargetInvocationException && e.InnerException != null ? e.InnerException : e)).Throw ();
				throw;
			}
		}

		/// <summary>The Java exception a JVM shows for an exception that the Java side's code threw.</summary>
		public static java.lang.Throwable Thrown (System.Exception e) => e switch {
			java.lang.Throwable t => t,
			NullReferenceException _ => new java.lang.NullPointerException (e.Message),
			InvalidCastException _ => new java.lang.ClassCastException (e.Message),
			_ => new java.lang.RuntimeException (e.Message),
		};

		/// <summary>What Java sees of an exception that managed code threw: a Java.Lang.Throwable's Java object, else a proxy that carries it back to managed callers.</summary>
		static java.lang.Throwable FromManaged (System.Exception e) =>
			e is Java.Lang.Throwable t ? (java.lang.Throwable) Deref (t.Handle) : new android.runtime.JavaProxyThrowable (e);

		// ---- Java -> managed: a Java call on a managed peer's Java object runs the managed member through its connector

		static readonly Dictionary<(Type, string, string), Delegate> connectors = new Dictionary<(Type, string, string), Delegate> ();

		public static object CallManaged (object self, string name, string sig, object [] args)
		{
			var peer = PeerOf (self) ?? throw new InvalidOperationException ($"JNI: {ClassOf (self).name} has no managed peer for {name}");
			var handler = Connector (peer.GetType (), name, sig);
			var (ps, ret) = ParseSig (sig);
			var jargs = new object [args.Length + 2];
			var made = new List<IntPtr> ();
			// The connector's handler gets IntPtr.Zero where a real call passes the JNIEnv
			// pointer. The handles made for self and for each reference argument are deleted in
			// the finally block once the call returns.
			jargs [0] = IntPtr.Zero;
			made.Add ((IntPtr) (jargs [1] = NewRef (self)));
			for (int i = 0; i < args.Length; i++) {
				if (ps [i][0] == 'L' || ps [i][0] == '[')
					made.Add ((IntPtr) (jargs [i + 2] = NewRef (args [i])));
				else
					jargs [i + 2] = args [i];
			}
			try {
				var r = handler.DynamicInvoke (jargs);
				if (ret [0] == 'L' || ret [0] == '[') {
					var h = (IntPtr) r;
					var o = Deref (h);
					DeleteRef (h);
					return o;
				}
				return r;
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				throw FromManaged (e.InnerException);
			} finally {
				foreach (var h in made)
					DeleteRef (h);
			}
		}

		static Delegate Connector (Type type, string name, string sig)
		{
			lock (gate) {
				if (connectors.TryGetValue ((type, name, sig), out var known))
					return known;
			}
			var candidates = new List<MethodInfo> ();
			for (var t = type; t != null; t = t.BaseType)
				candidates.AddRange (t.GetMethods (DeclaredMembers));
			foreach (var i in type.GetInterfaces ())
				candidates.AddRange (i.GetMethods ());
			foreach (var m in candidates) {
				var reg = RegisterOf (m);
				if (reg == null || reg.Name != name || reg.Signature != sig || string.IsNullOrEmpty (reg.Connector))
					continue;
				var parts = reg.Connector.Split (new [] { ':' }, 2);
				var owner = parts.Length > 1 ? Type.GetType (parts [1].Replace ('/', '+'), true) : m.DeclaringType;
				var get = owner.GetMethod (parts [0], BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, Type.EmptyTypes, null)
					?? throw new InvalidOperationException ($"JNI: connector {reg.Connector} not found");
				var d = (Delegate) get.Invoke (null, null);
				lock (gate)
					connectors [(type, name, sig)] = d;
				return d;
			}
			throw new java.lang.AbstractMethodError ($"{type} binds no {name}{sig}");
		}

		/// <summary>Java methods (name, signature) that a managed type overrides or implements with a registered connector.</summary>
		internal static IEnumerable<(string name, string sig)> ManagedOverrides (Type t)
		{
			for (; t != null && RegisterOf (t)?.DoNotGenerateAcw != true && t != typeof (Java.Lang.Object); t = t.BaseType) {
				foreach (var m in t.GetMethods (DeclaredMembers)) {
					if (!m.IsVirtual || m.GetBaseDefinition () == m)
						continue;
					for (var b = m; b != null; b = Overridden (b)) {
						var reg = RegisterOf (b);
						if (reg != null && !string.IsNullOrEmpty (reg.Connector)) {
							yield return (reg.Name, reg.Signature);
							break;
						}
					}
				}
			}
		}

		static MethodInfo Overridden (MethodInfo m)
		{
			if (m.GetBaseDefinition () == m)
				return null;
			var ps = m.GetParameters ().Select (p => p.ParameterType).ToArray ();
			for (var t = m.DeclaringType.BaseType; t != null; t = t.BaseType) {
				var b = t.GetMethod (m.Name, BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, ps, null);
				if (b != null)
					return b;
			}
			return null;
		}

		// ---- signatures

		public static string SigOf (MethodBase m)
		{
			var explicitSig = m.GetCustomAttribute<JniAttribute> ();
			if (explicitSig != null)
				return explicitSig.Signature;
			var ps = string.Concat (m.GetParameters ().Select (p => SigOf (p.ParameterType)));
			return "(" + ps + ")" + (m is MethodInfo mi ? SigOf (mi.ReturnType) : "V");
		}

		public static string SigOf (Type t)
		{
			if (t == typeof (void)) return "V";
			if (t == typeof (bool)) return "Z";
			if (t == typeof (sbyte)) return "B";
			if (t == typeof (char)) return "C";
			if (t == typeof (short)) return "S";
			if (t == typeof (int)) return "I";
			if (t == typeof (long)) return "J";
			if (t == typeof (float)) return "F";
			if (t == typeof (double)) return "D";
			if (t == typeof (object)) return "Ljava/lang/Object;";
			if (t.IsArray) return "[" + SigOf (t.GetElementType ());
			return "L" + ClassForType (t).name + ";";
		}

		static readonly Dictionary<char, Type> primitives = new Dictionary<char, Type> {
			['Z'] = typeof (bool), ['B'] = typeof (sbyte), ['C'] = typeof (char), ['S'] = typeof (short),
			['I'] = typeof (int), ['J'] = typeof (long), ['F'] = typeof (float), ['D'] = typeof (double), ['V'] = typeof (void),
		};

		public static Type TypeForSig (string sig)
		{
			if (sig [0] == '[')
				return TypeForSig (sig.Substring (1)).MakeArrayType ();
			if (sig [0] == 'L')
				return sig == "Ljava/lang/String;" ? typeof (string) : FindClass (sig.Substring (1, sig.Length - 2)).type;
			return primitives [sig [0]];
		}

		public static (string [] parameters, string ret) ParseSig (string sig)
		{
			var ps = new List<string> ();
			int i = 1;
			while (sig [i] != ')') {
				int start = i;
				while (sig [i] == '[')
					i++;
				if (sig [i] == 'L')
					i = sig.IndexOf (';', i);
				i++;
				ps.Add (sig.Substring (start, i - start));
			}
			return (ps.ToArray (), sig.Substring (i + 1));
		}
	}

	/// <summary>Gives a stand-in member the JNI signature that its C# types cannot say (e.g. CharSequence for a string).</summary>
	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Constructor)]
	public sealed class JniAttribute : Attribute {
		public JniAttribute (string signature) { Signature = signature; }
		public string Signature { get; }
	}

	/// <summary>
	/// Java callable wrappers: the Java class of a managed subclass or interface implementation, made at run time
	/// (the Android build generates them as Java source). Each Java method that the managed type overrides or
	/// implements calls back into it through the member's connector.
	/// </summary>
	static class Acw {
		static readonly ModuleBuilder module = AssemblyBuilder.DefineDynamicAssembly (new AssemblyName ("JavaCallableWrappers"), AssemblyBuilderAccess.Run).DefineDynamicModule ("JavaCallableWrappers");
		static readonly MethodInfo callManaged = typeof (Vm).GetMethod (nameof (Vm.CallManaged));

		public static Type Make (string name, java.lang.Class super, java.lang.Class [] ifaces, Type managed)
		{
			var baseType = super.type;
			var tb = module.DefineType ("acw." + name.Replace ('/', '.').Replace ('$', '_'), TypeAttributes.Public | TypeAttributes.Class, baseType, ifaces.Select (i => i.type).ToArray ());
			var inherited = baseType.GetConstructors (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Where (c => !c.IsPrivate && !c.IsAssembly).ToArray ();
			foreach (var ctor in inherited) {
				var ps = ctor.GetParameters ().Select (p => p.ParameterType).ToArray ();
				var cb = tb.DefineConstructor (MethodAttributes.Public, CallingConventions.Standard, ps);
				var jni = ctor.GetCustomAttribute<JniAttribute> ();
				if (jni != null)
					cb.SetCustomAttribute (new CustomAttributeBuilder (typeof (JniAttribute).GetConstructors () [0], new object [] { jni.Signature }));
				var il = cb.GetILGenerator ();
				for (int i = 0; i <= ps.Length; i++)
					il.Emit (OpCodes.Ldarg, i);
				il.Emit (OpCodes.Call, ctor);
				il.Emit (OpCodes.Ret);
			}
			// Each managed constructor whose parameters are Java types has a Java constructor too, as Android's generated wrapper does; it calls super ().
			var made = new HashSet<string> (inherited.Select (Vm.SigOf));
			var super0 = inherited.FirstOrDefault (c => c.GetParameters ().Length == 0);
			foreach (var k in managed.GetConstructors (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)) {
				var sig = Vm.JavaSigOf (k);
				if (sig == null || super0 == null || !made.Add (sig))
					continue;
				var il = tb.DefineConstructor (MethodAttributes.Public, CallingConventions.Standard, k.GetParameters ().Select (p => Jni.JavaTypeOf (p.ParameterType)).ToArray ()).GetILGenerator ();
				il.Emit (OpCodes.Ldarg_0);
				il.Emit (OpCodes.Call, super0);
				il.Emit (OpCodes.Ret);
			}
			var wanted = new HashSet<(string, string)> (Vm.ManagedOverrides (managed));
			foreach (var m in AllMethods (baseType, wanted.Select (w => w.Item1).ToHashSet ()).Where (m => m.IsVirtual && !m.IsFinal && wanted.Contains ((m.Name, Vm.SigOf (m)))))
				Override (tb, m, m.Attributes & MethodAttributes.MemberAccessMask);
			foreach (var m in ifaces.SelectMany (i => new [] { i.type }.Concat (i.type.GetInterfaces ())).Distinct ().SelectMany (t => t.GetMethods ()))
				Override (tb, m, MethodAttributes.Public | MethodAttributes.NewSlot | MethodAttributes.Final);
			return tb.CreateType ();
		}

		static IEnumerable<MethodInfo> AllMethods (Type t, HashSet<string> names)
		{
			var seen = new HashSet<(string, string)> ();
			for (; t != null && t != typeof (object) && t != typeof (System.Exception); t = t.BaseType)
				foreach (var m in t.GetMethods (BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
					if (names.Contains (m.Name) && seen.Add ((m.Name, Vm.SigOf (m))))
						yield return m;
		}

		static void Override (TypeBuilder tb, MethodInfo m, MethodAttributes access)
		{
			var ps = m.GetParameters ().Select (p => p.ParameterType).ToArray ();
			var mb = tb.DefineMethod (m.DeclaringType.IsInterface ? m.DeclaringType.FullName + "." + m.Name : m.Name,
				access | MethodAttributes.Virtual | MethodAttributes.HideBySig, m.ReturnType, ps);
			var il = mb.GetILGenerator ();
			il.Emit (OpCodes.Ldarg_0);
			il.Emit (OpCodes.Ldstr, m.Name);
			il.Emit (OpCodes.Ldstr, Vm.SigOf (m));
			il.Emit (OpCodes.Ldc_I4, ps.Length);
			il.Emit (OpCodes.Newarr, typeof (object));
			for (int i = 0; i < ps.Length; i++) {
				il.Emit (OpCodes.Dup);
				il.Emit (OpCodes.Ldc_I4, i);
				il.Emit (OpCodes.Ldarg, i + 1);
				if (ps [i].IsValueType)
					il.Emit (OpCodes.Box, ps [i]);
				il.Emit (OpCodes.Stelem_Ref);
			}
			il.Emit (OpCodes.Call, callManaged);
			if (m.ReturnType == typeof (void))
				il.Emit (OpCodes.Pop);
			else
				il.Emit (OpCodes.Unbox_Any, m.ReturnType);
			il.Emit (OpCodes.Ret);
			tb.DefineMethodOverride (mb, m);
		}
	}
}
