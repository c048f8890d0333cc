// Stand-in: Android's android.content classes, as the in-process Java VM runs them.
using System.Collections.Generic;
using System.IO;

namespace android.content {

	public abstract class Context : java.lang.Object {
		public abstract ContentResolver getContentResolver ();
		public Context getApplicationContext () => android.app.Application.current;
		public virtual android.content.pm.ApplicationInfo getApplicationInfo () => getApplicationContext ().getApplicationInfo ();

		/// <summary>Creates the named instrumentation and runs its start, as the device does for an instrumented app.</summary>
		public bool startInstrumentation (ComponentName className, string profileFile, android.os.Bundle arguments)
		{
			var instrumentation = (android.app.Instrumentation) java.lang.Class.forName (className.getClassName ()).newInstance ();
			android.app.Application.current.instrumentation = instrumentation;
			instrumentation.onCreate (arguments);
			instrumentation.start ();
			return true;
		}
	}

	public sealed class ComponentName : java.lang.Object {
		readonly string package, cls;
		public ComponentName (string pkg, string cls) { package = pkg; this.cls = cls; }
		public string getPackageName () => package;
		public string getClassName () => cls;
	}

	/// <summary>The device's content providers: what is written under each content URI, kept in memory.</summary>
	public class ContentResolver : java.lang.Object {
		readonly Dictionary<string, byte []> contents = new Dictionary<string, byte []> ();

		/// <summary>A stream whose bytes become the URI's content when it is closed.</summary>
		public Stream openOutputStream (android.net.Uri uri) => new Entry (this, uri.ToString ());

		public Stream openInputStream (android.net.Uri uri)
		{
			lock (contents) {
				if (!contents.TryGetValue (uri.ToString (), out var bytes))
					throw new java.io.FileNotFoundException ("No content at " + uri);
				return new MemoryStream (bytes, false);
			}
		}

		sealed class Entry : MemoryStream {
			readonly ContentResolver owner;
			readonly string uri;
			public Entry (ContentResolver owner, string uri) { this.owner = owner; this.uri = uri; }
			protected override void Dispose (bool disposing)
			{
				if (disposing) {
					lock (owner.contents)
						owner.contents [uri] = ToArray ();
				}
				base.Dispose (disposing);
			}
		}
	}
}

namespace java.io {

	public class IOException : java.lang.Exception {
		public IOException (string message) : base (message) {}
	}

	public class FileNotFoundException : IOException {
		public FileNotFoundException (string message) : base (message) {}
	}
}
