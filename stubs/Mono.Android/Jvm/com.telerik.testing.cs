// Stand-in: the bound library's core package com.telerik.testing (the dependency provider and utilities), as the in-process Java VM runs it.
using System.Collections.Generic;
using java.lang;
using java.lang.reflect;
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

	public interface ReflectionUtils {
		Class getClassWithName (string name);
		Field getDeclaredField (Class type, string name);
		object getDeclaredFieldValue (object o, string name);
		Method getDeclaredMethod (Class type, string name, Class [] parameterTypes);
		Method getMethod (Class type, string name, Class [] parameterTypes);
		bool instanceOf (object o, string className);
	}

	public class ReflectionUtilsImpl : Object, ReflectionUtils {
		public Class getClassWithName (string name) => Class.forName (name);
		public Field getDeclaredField (Class type, string name) => type.getDeclaredField (name);

		/// <summary>The value of the field of that name that the object's class, or its nearest super class, declares; private ones too.</summary>
		public object getDeclaredFieldValue (object o, string name)
		{
			for (var c = Vm.ClassOf (o); ; c = c.getSuperclass ()) {
				try {
					var field = c.getDeclaredField (name);
					field.setAccessible (true);
					return field.get (o);
				} catch (NoSuchFieldException) when (c.getSuperclass () != null) {
				}
			}
		}

		public Method getDeclaredMethod (Class type, string name, Class [] parameterTypes) => type.getDeclaredMethod (name, parameterTypes);
		public Method getMethod (Class type, string name, Class [] parameterTypes) => type.getMethod (name, parameterTypes);

		/// <summary>Whether the object is an instance of the named class; never of a class that is not there.</summary>
		public bool instanceOf (object o, string className)
		{
			try {
				return Class.forName (className).isInstance (o);
			} catch (ClassNotFoundException) {
				return false;
			}
		}
	}

	public interface SystemUtils {
		int getAPILevel ();
	}

	public class SystemUtilsImpl : Object, SystemUtils {
		public int getAPILevel () => android.os.Build.VERSION.SDK_INT;
	}

	public interface ThreadUtils {
		android.os.AsyncTask executeAsyncTask (android.os.AsyncTask task, object [] parameters);
		bool executingOnUIThread ();
		void postSync (android.os.Handler handler, Runnable runnable);
		Thread postToBackgroundThread (Runnable runnable);
		void sleep (long millis);
	}

	public class ThreadUtilsImpl : Object, ThreadUtils {
		public android.os.AsyncTask executeAsyncTask (android.os.AsyncTask task, object [] parameters) => task.execute (parameters);
		public bool executingOnUIThread () => android.os.Looper.getMainLooper ().isCurrentThread ();

		/// <summary>Runs the runnable on the handler's thread and returns once it has run (at once when already there).</summary>
		public void postSync (android.os.Handler handler, Runnable runnable)
		{
			if (handler.getLooper ().isCurrentThread ()) {
				runnable.run ();
				return;
			}
			var done = new System.Threading.ManualResetEventSlim ();
			System.Exception failed = null;
			handler.post (new ActionRunnable (() => {
				try {
					runnable.run ();
				} catch (System.Exception e) {
					failed = e;
				} finally {
					done.Set ();
				}
			}));
			done.Wait ();
			if (failed != null)
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Throw (failed);
		}

		public Thread postToBackgroundThread (Runnable runnable)
		{
			var thread = new Thread (runnable);
			thread.start ();
			return thread;
		}

		public void sleep (long millis) => Thread.sleep (millis);
	}
}
