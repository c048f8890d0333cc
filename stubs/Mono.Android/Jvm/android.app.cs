// Stand-in: Android's android.app classes, as the in-process Java VM runs them; the device is this process's one Application.
using android.content;
using android.os;

namespace android.app {

	public class Application : Context {
		/// <summary>The app's process-wide context, as the device made it.</summary>
		public static readonly Application current = new Application ();

		readonly ContentResolver resolver = new ContentResolver ();
		/// <summary>The activity the device shows.</summary>
		public Activity currentActivity;
		/// <summary>The instrumentation the device started last.</summary>
		public Instrumentation instrumentation;

		public override ContentResolver getContentResolver () => resolver;
	}

	public class Activity : Context {
		string title;
		public Activity () {}
		public Activity (string title) { this.title = title; }

		public override ContentResolver getContentResolver () => Application.current.getContentResolver ();

		[Jvm.Jni ("()Ljava/lang/CharSequence;")]
		public string getTitle () => title;
		public Application getApplication () => Application.current;
	}

	public class Instrumentation : java.lang.Object {
		public Instrumentation () {}
		public virtual void onCreate (Bundle arguments) {}
		public virtual void onStart () {}
		public Context getContext () => Application.current;
		public Context getTargetContext () => Application.current;

		/// <summary>Starts the instrumentation's run; on a device this is a thread of its own.</summary>
		public void start () => onStart ();
	}
}
