// Stand-in: Android's android.os classes, as the in-process Java VM runs them; the device's main thread is a looper thread.
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using java.lang;

namespace android.os {

	public sealed class Bundle : java.lang.Object {
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();
		public Bundle () {}
		public void putString (string key, string value) => values [key] = value;
		public string getString (string key) => values.TryGetValue (key, out var v) ? v as string : null;
	}

	public sealed class Build : java.lang.Object {
		public sealed class VERSION : java.lang.Object {
			/// <summary>The API level of the device's Android.</summary>
			public static readonly int SDK_INT = 34;
		}
	}

	/// <summary>A thread's message loop: runs the runnables posted to it one after another, in order.</summary>
	public sealed class Looper : java.lang.Object {
		[System.ThreadStatic] static Looper mine;
		/// <summary>The device's main (UI) thread, started when first asked for.</summary>
		static readonly System.Lazy<Looper> main = new System.Lazy<Looper> (() => {
			var thread = new HandlerThread ("main");
			thread.start ();
			return thread.getLooper ();
		});

		readonly BlockingCollection<Runnable> queue = new BlockingCollection<Runnable> ();
		readonly java.lang.Thread thread = java.lang.Thread.currentThread ();

		Looper () {}

		public static void prepare () => mine = new Looper ();
		public static Looper myLooper () => mine;
		public static Looper getMainLooper () => main.Value;

		/// <summary>Runs the current thread's looper: each posted runnable in turn, for as long as the thread lives.</summary>
		public static void loop ()
		{
			foreach (var runnable in mine.queue.GetConsumingEnumerable ())
				runnable.run ();
		}

		public java.lang.Thread getThread () => thread;
		public bool isCurrentThread () => thread == java.lang.Thread.currentThread ();
		internal void enqueue (Runnable runnable) => queue.Add (runnable);
	}

	/// <summary>A thread that runs a looper.</summary>
	public class HandlerThread : java.lang.Thread {
		readonly ManualResetEventSlim started = new ManualResetEventSlim ();
		Looper looper;

		public HandlerThread (string name) : base (name) {}

		public override void run ()
		{
			Looper.prepare ();
			looper = Looper.myLooper ();
			started.Set ();
			Looper.loop ();
		}

		/// <summary>The thread's looper, once the thread has made it.</summary>
		public Looper getLooper ()
		{
			started.Wait ();
			return looper;
		}
	}

	/// <summary>Posts runnables to a looper's thread.</summary>
	public class Handler : java.lang.Object {
		readonly Looper looper;
		public Handler (Looper looper) { this.looper = looper; }
		public Looper getLooper () => looper;

		public bool post (Runnable runnable)
		{
			looper.enqueue (runnable);
			return true;
		}

		public virtual void handleMessage (Message message) {}

		/// <summary>Has the handler's thread handle the message.</summary>
		public bool sendMessage (Message message) => post (new ActionRunnable (() => handleMessage (message)));
	}

	public sealed class Message : java.lang.Object {
		public int what;
		public object obj;
		/// <summary>Where replies to this message go.</summary>
		public Messenger replyTo;

		public static Message obtain () => new Message ();
		public static Message obtain (Handler h, int what, object obj) => new Message { what = what, obj = obj };
	}

	/// <summary>Sends messages to a handler (on a device, also across processes).</summary>
	public sealed class Messenger : java.lang.Object {
		readonly Handler target;
		public Messenger (Handler target) { this.target = target; }
		public void send (Message message) => target.sendMessage (message);
	}

	/// <summary>Work done on a background thread, then reported on the main thread.</summary>
	public abstract class AsyncTask : java.lang.Object {
		readonly ManualResetEventSlim finished = new ManualResetEventSlim ();
		object result;

		public AsyncTask () {}

		protected abstract object doInBackground (object [] parameters);
		protected virtual void onPreExecute () {}
		protected virtual void onPostExecute (object result) {}

		/// <summary>Runs onPreExecute here, doInBackground on a new thread, then onPostExecute on the main thread.</summary>
		public AsyncTask execute (object [] parameters)
		{
			onPreExecute ();
			var main = new Handler (Looper.getMainLooper ());
			new java.lang.Thread (new ActionRunnable (() => {
				result = doInBackground (parameters);
				finished.Set ();
				main.post (new ActionRunnable (() => onPostExecute (result)));
			})).start ();
			return this;
		}

		/// <summary>What doInBackground returned, once it has.</summary>
		public object get ()
		{
			finished.Wait ();
			return result;
		}
	}
}
