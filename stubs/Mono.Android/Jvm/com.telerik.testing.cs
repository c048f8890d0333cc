// Stand-in: the bound library's core package com.telerik.testing (the dependency provider), as the in-process Java VM runs it.
using System.Collections.Generic;
using java.lang;
using Jvm;

namespace com.telerik.testing {

	public interface DependencyProvider {
		void addMapping (Class type, Class implementation);
		void addSingletonMapping (Class type, Callback callback);
		object get (Class type);
		object getSingleton (Class type);

		public interface Callback {
			object get ();
		}

		/// <summary>Marks a singleton whose callback is running, so that a callback asking for itself is caught.</summary>
		public sealed class INIT : Object {
		}
	}

	/// <summary>The host's dependency provider: a class maps to a class (a new instance each get) or to a singleton's callback.</summary>
	public class DependencyProviderImpl : Object, DependencyProvider {
		/// <summary>A singleton callback that hands back an object the host made itself.</summary>
		public sealed class Instance : Object, DependencyProvider.Callback {
			readonly object value;
			public Instance (object value) { this.value = value; }
			public object get () => value;
		}

		readonly Dictionary<Class, Class> mappings = new Dictionary<Class, Class> ();
		readonly Dictionary<Class, DependencyProvider.Callback> callbacks = new Dictionary<Class, DependencyProvider.Callback> ();
		readonly Dictionary<Class, object> singletons = new Dictionary<Class, object> ();

		public void addMapping (Class type, Class implementation)
		{
			lock (mappings)
				mappings [type] = implementation;
		}

		public void addSingletonMapping (Class type, DependencyProvider.Callback callback)
		{
			lock (mappings) {
				callbacks [type] = callback;
				singletons.Remove (type);
			}
		}

		/// <summary>A new instance of the mapped class, made with this provider when it takes one.</summary>
		public object get (Class type)
		{
			Class implementation;
			lock (mappings) {
				if (!mappings.TryGetValue (type, out implementation))
					throw new IllegalArgumentException ("No mapping for " + type.getName ());
			}
			if (Vm.FindMethod (implementation, "<init>", "(Lcom/telerik/testing/DependencyProvider;)V") != null)
				return Vm.New (implementation, "(Lcom/telerik/testing/DependencyProvider;)V", this);
			return Vm.New (implementation, "()V");
		}

		/// <summary>The singleton the type's callback gave the first time it was asked for.</summary>
		public object getSingleton (Class type)
		{
			DependencyProvider.Callback callback;
			lock (mappings) {
				if (singletons.TryGetValue (type, out var made)) {
					if (made is DependencyProvider.INIT)
						throw new IllegalStateException ("Singleton " + type.getName () + " asks for itself");
					return made;
				}
				if (!callbacks.TryGetValue (type, out callback))
					throw new IllegalArgumentException ("No singleton mapping for " + type.getName ());
				singletons [type] = new DependencyProvider.INIT ();
			}
			object value = null;
			try {
				value = callback.get ();
			} finally {
				lock (mappings) {
					if (value == null)
						singletons.Remove (type);
					else
						singletons [type] = value;
				}
			}
			return value;
		}
	}
}
