// Stand-in for Java.Interop as Mono.Android carries it: peer members by JNI name and signature, run by the in-process Java VM (Jvm.Vm).
using System;
using System.Runtime.InteropServices;
using Android.Runtime;
using Jvm;

namespace Java.Interop {

	public enum JniObjectReferenceType {
		Invalid = 0,
		Local = 1,
		Global = 2,
		WeakGlobal = 3,
	}

	public struct JniObjectReference {
		public JniObjectReference (IntPtr handle) { Handle = handle; }
		/// <summary>
		/// The reference type is dropped and this stub keeps no Type property, whereas
		/// Java.Interop's JniObjectReference records the type it is given.
		/// </summary>
		public JniObjectReference (IntPtr handle, JniObjectReferenceType type) { Handle = handle; }
		public IntPtr Handle { get; }
		public bool IsValid => Handle != IntPtr.Zero;
	}

	public interface IJavaPeerable {
		JniObjectReference PeerReference { get; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue {
		[FieldOffset (0)] JValue value;

		public JniArgumentValue (bool value) : this () { this.value = new JValue (value); }
		public JniArgumentValue (sbyte value) : this () { this.value = new JValue (value); }
		public JniArgumentValue (char value) : this () { this.value = new JValue (value); }
		public JniArgumentValue (short value) : this () { this.value = new JValue (value); }
		public JniArgumentValue (int value) : this () { this.value = new JValue (value); }
		public JniArgumentValue (long value) : this () { this.value = new JValue (value); }
		public JniArgumentValue (float value) : this () { this.value = new JValue (value); }
		public JniArgumentValue (double value) : this () { this.value = new JValue (value); }
		public JniArgumentValue (IntPtr value) : this () { this.value = new JValue (value); }
		public JniArgumentValue (JniObjectReference value) : this () { this.value = new JValue (value.Handle); }
		public JniArgumentValue (IJavaPeerable value) : this () { this.value = new JValue (value == null ? IntPtr.Zero : value.PeerReference.Handle); }

		internal static unsafe object [] ToArgs (string sig, JniArgumentValue* args)
		{
			var ps = Vm.ParseSig (sig).parameters;
			var result = new object [ps.Length];
			for (int i = 0; i < ps.Length; i++)
				result [i] = args [i].value.As (ps [i]);
			return result;
		}
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
	public sealed class JavaTypeParametersAttribute : Attribute {
		public JavaTypeParametersAttribute (string [] typeParameters) { TypeParameters = typeParameters; }
		public string [] TypeParameters { get; }
	}

	public sealed class JniType {
		readonly string name;
		IntPtr reference;
		/// <summary>
		/// Java.Interop's public JniType constructor looks the class up at once. Here the lookup
		/// waits until first use, and PeerReference caches a single new reference after that.
		/// </summary>
		internal JniType (string name) { this.name = name; }
		internal java.lang.Class Class => Vm.FindClass (name);
		public JniObjectReference PeerReference {
			get {
				if (reference == IntPtr.Zero)
					reference = Jni.Call (() => Vm.NewRef (Class));
				return new JniObjectReference (reference);
			}
		}
	}

	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		internal static (string name, string sig) Split (string encodedMember)
		{
			var dot = encodedMember.IndexOf ('.');
			return (encodedMember.Substring (0, dot), encodedMember.Substring (dot + 1));
		}

		internal static object Target (IJavaPeerable self) => Vm.Deref (self.PeerReference.Handle);
	}

	public sealed class JniInstanceMethods {
		readonly JniPeerMembers members;
		internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

		/// <summary>
		/// Here the constructor signature and arguments are ignored and the object is only
		/// allocated; its constructor runs later, in FinishCreateInstance. Java.Interop already
		/// constructs the object here when declaringType is the members' managed peer type, and
		/// FinishCreateInstance then does nothing for it.
		/// </summary>
		public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
			new JniObjectReference (Jni.Call (() => Vm.NewRef (Vm.Allocate (Vm.ClassForManaged (declaringType)))));

		public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
		{
			var args = JniArgumentValue.ToArgs (constructorSignature, parameters);
			Jni.Call (() => { Vm.Construct (JniPeerMembers.Target (self), constructorSignature, args); return 0; });
		}

		/// <summary>
		/// A virtual call when self is exactly a bound type; from a managed subclass, a non-virtual call to the Java
		/// class of its nearest bound type, so that managed overrides calling base do not loop back into themselves.
		/// </summary>
		unsafe object Invoke (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters, bool forceVirtual)
		{
			var (name, sig) = JniPeerMembers.Split (encodedMember);
			var args = JniArgumentValue.ToArgs (sig, parameters);
			var target = JniPeerMembers.Target (self);
			var bound = self.GetType ();
			while (Vm.RegisterOf (bound)?.DoNotGenerateAcw != true && bound != typeof (global::Java.Lang.Object) && bound != typeof (global::Java.Lang.Throwable))
				bound = bound.BaseType;
			// Java.Interop makes this choice by comparing self's type with the members' managed
			// peer type, and then calls that type's Java class. This stub ignores the members and
			// uses self's nearest type marked DoNotGenerateAcw instead.
			var nonVirtual = !forceVirtual && bound != self.GetType ();
			return Jni.Call (() => Vm.Invoke (nonVirtual ? Vm.ClassForManaged (bound) : Vm.ClassOf (target), target, name, sig, args, nonVirtual));
		}

		public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (encodedMember, self, parameters, false);
		public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Invoke (encodedMember, self, parameters, false);
		public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) Invoke (encodedMember, self, parameters, false);
		public unsafe long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (long) Invoke (encodedMember, self, parameters, false);
		public unsafe float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (float) Invoke (encodedMember, self, parameters, false);
		public unsafe double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (double) Invoke (encodedMember, self, parameters, false);
		public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			new JniObjectReference (Vm.NewRef (Invoke (encodedMember, self, parameters, false)));
		public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (encodedMember, self, parameters, true);
		public unsafe bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Invoke (encodedMember, self, parameters, true);
		public unsafe int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) Invoke (encodedMember, self, parameters, true);
		public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			new JniObjectReference (Vm.NewRef (Invoke (encodedMember, self, parameters, true)));
		/// <summary>
		/// Java.Interop always calls the members' class non-virtually here. This stub goes through
		/// the same choice as the virtual calls, so the call is virtual when self is exactly a
		/// bound type.
		/// </summary>
		public unsafe void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (encodedMember, self, parameters, false);
		public unsafe JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			new JniObjectReference (Vm.NewRef (Invoke (encodedMember, self, parameters, false)));
	}

	public sealed class JniStaticMethods {
		readonly JniPeerMembers members;
		internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

		unsafe object Invoke (string encodedMember, JniArgumentValue* parameters)
		{
			var (name, sig) = JniPeerMembers.Split (encodedMember);
			var args = JniArgumentValue.ToArgs (sig, parameters);
			return Jni.Call (() => Vm.Invoke (members.JniPeerType.Class, null, name, sig, args));
		}

		public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => Invoke (encodedMember, parameters);
		public unsafe bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => (bool) Invoke (encodedMember, parameters);
		public unsafe int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => (int) Invoke (encodedMember, parameters);
		public unsafe long InvokeInt64Method (string encodedMember, JniArgumentValue* parameters) => (long) Invoke (encodedMember, parameters);
		public unsafe float InvokeSingleMethod (string encodedMember, JniArgumentValue* parameters) => (float) Invoke (encodedMember, parameters);
		public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) =>
			new JniObjectReference (Vm.NewRef (Invoke (encodedMember, parameters)));
	}

	public sealed class JniInstanceFields {
		readonly JniPeerMembers members;
		internal JniInstanceFields (JniPeerMembers members) { this.members = members; }

		/// <summary>
		/// Only the field name before the dot is used and the type after it is ignored, while
		/// Java.Interop looks fields up by both name and type.
		/// </summary>
		object Get (string encodedMember, IJavaPeerable self) =>
			Jni.Call (() => Vm.GetField (members.JniPeerType.Class, JniPeerMembers.Target (self), JniPeerMembers.Split (encodedMember).name));

		void Set (string encodedMember, IJavaPeerable self, object value) =>
			Jni.Call (() => { Vm.SetField (members.JniPeerType.Class, JniPeerMembers.Target (self), JniPeerMembers.Split (encodedMember).name, value); return 0; });

		public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => new JniObjectReference (Vm.NewRef (Get (encodedMember, self)));
		public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => (bool) Get (encodedMember, self);
		public int GetInt32Value (string encodedMember, IJavaPeerable self) => (int) Get (encodedMember, self);
		public long GetInt64Value (string encodedMember, IJavaPeerable self) => (long) Get (encodedMember, self);
		public float GetSingleValue (string encodedMember, IJavaPeerable self) => (float) Get (encodedMember, self);
		public double GetDoubleValue (string encodedMember, IJavaPeerable self) => (double) Get (encodedMember, self);
		public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) => Set (encodedMember, self, Vm.Deref (value.Handle));
		public void SetValue (string encodedMember, IJavaPeerable self, bool value) => Set (encodedMember, self, value);
		public void SetValue (string encodedMember, IJavaPeerable self, int value) => Set (encodedMember, self, value);
		public void SetValue (string encodedMember, IJavaPeerable self, long value) => Set (encodedMember, self, value);
		public void SetValue (string encodedMember, IJavaPeerable self, float value) => Set (encodedMember, self, value);
		public void SetValue (string encodedMember, IJavaPeerable self, double value) => Set (encodedMember, self, value);
	}

	public sealed class JniStaticFields {
		readonly JniPeerMembers members;
		internal JniStaticFields (JniPeerMembers members) { this.members = members; }

		public JniObjectReference GetObjectValue (string encodedMember) =>
			new JniObjectReference (Vm.NewRef (Jni.Call (() => Vm.GetField (members.JniPeerType.Class, null, JniPeerMembers.Split (encodedMember).name))));
		public int GetInt32Value (string encodedMember) =>
			(int) Jni.Call (() => Vm.GetField (members.JniPeerType.Class, null, JniPeerMembers.Split (encodedMember).name));
	}

	/// <summary>The packages whose Java names each assembly's __TypeRegistrations maps to managed types.</summary>
	public static class TypeManager {
		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups) => Vm.RegisterPackages (packages, lookups);

		/// <summary>Finds "javaType:Managed.Name" among the mappings and returns the managed name.</summary>
		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			foreach (var m in mappings) {
				var colon = m.IndexOf (':');
				if (colon > 0 && string.CompareOrdinal (m, 0, javaType, 0, colon) == 0 && colon == javaType.Length)
					return m.Substring (colon + 1);
			}
			return null;
		}
	}

	/// <summary>Adds and removes an event's handlers on one implementor, registered with the Java object as its listener.</summary>
	public static class EventHelper {
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : global::Java.Lang.Object, TInterface
		{
			if (implementor == null || !(implementor.Target is TImplementor current)) {
				current = creator ();
				implementor = new WeakReference (current, true);
				setListener (current);
			}
			add (current);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : global::Java.Lang.Object, TInterface
		{
			if (implementor == null || !(implementor.Target is TImplementor current))
				return;
			remove (current);
			if (empty (current)) {
				unsetListener (current);
				implementor = null;
			}
		}
	}
}
