// Stand-in: Android's android.app classes, as the in-process Java VM runs them; the device is this process's one Application.
using System.Collections.Generic;
using android.content;
using android.os;

namespace android.app {

	public class Application : Context {
		/// <summary>The app's process-wide context, as the device made it.</summary>
		public static readonly Application current = new Application ();

		readonly ContentResolver resolver = new ContentResolver ();
		readonly android.content.pm.ApplicationInfo applicationInfo = new android.content.pm.ApplicationInfo ();
		/// <summary>The activity the device shows.</summary>
		public Activity currentActivity;
		/// <summary>The instrumentation the device started last.</summary>
		public Instrumentation instrumentation;
		readonly List<ActivityLifecycleCallbacks> callbacks = new List<ActivityLifecycleCallbacks> ();

		public interface ActivityLifecycleCallbacks {
			void onActivityResumed (Activity activity);
		}

		public override ContentResolver getContentResolver () => resolver;
		public override android.content.pm.ApplicationInfo getApplicationInfo () => applicationInfo;

		public void registerActivityLifecycleCallbacks (ActivityLifecycleCallbacks callback)
		{
			lock (callbacks)
				callbacks.Add (callback);
		}

		public void unregisterActivityLifecycleCallbacks (ActivityLifecycleCallbacks callback)
		{
			lock (callbacks)
				callbacks.Remove (callback);
		}

		/// <summary>Brings the activity to the front, as when the app navigates there, and tells the registered callbacks it resumed.</summary>
		public void show (Activity activity)
		{
			currentActivity = activity;
			ActivityLifecycleCallbacks [] told;
			lock (callbacks)
				told = callbacks.ToArray ();
			foreach (var callback in told)
				callback.onActivityResumed (activity);
		}
	}

	public class Activity : Context {
		string title;
		readonly android.widget.FrameLayout decor;
		public Activity () : this (null) {}
		public Activity (string title)
		{
			this.title = title;
			decor = new android.widget.FrameLayout (this);
			decor.layout (0, 0, 1080, 1920);
		}

		/// <summary>Shows the view as the activity's content, filling the screen.</summary>
		public void setContentView (android.view.View view)
		{
			while (decor.getChildCount () > 0)
				decor.removeView (decor.getChildAt (0));
			decor.addView (view);
			if (view.getWidth () == 0 && view.getHeight () == 0)
				view.layout (0, 0, decor.getWidth (), decor.getHeight ());
		}

		public android.view.Window getWindow () => new android.view.Window (decor);

		public android.view.View findViewById (int id) => Find (decor, id);

		static android.view.View Find (android.view.View view, int id)
		{
			if (view.getId () == id)
				return view;
			if (view is android.view.ViewGroup group)
				for (int i = 0; i < group.getChildCount (); i++)
					if (Find (group.getChildAt (i), id) is android.view.View found)
						return found;
			return null;
		}

		public override ContentResolver getContentResolver () => Application.current.getContentResolver ();

		[Jvm.Jni ("()Ljava/lang/CharSequence;")]
		public string getTitle () => title;
		[Jvm.Jni ("(Ljava/lang/CharSequence;)V")]
		public void setTitle (string title) => this.title = title;
		public Application getApplication () => Application.current;

		bool finishing;
		/// <summary>Closes the activity.</summary>
		public void finish () => finishing = true;
		public bool isFinishing () => finishing;

		/// <summary>A key the activity gets: Back, once released, closes it.</summary>
		public bool dispatchKeyEvent (android.view.KeyEvent e)
		{
			if (e.getKeyCode () != android.view.KeyEvent.KEYCODE_BACK)
				return false;
			if (e.getAction () == android.view.KeyEvent.ACTION_UP)
				finish ();
			return true;
		}
	}

	public class Instrumentation : java.lang.Object {
		public Instrumentation () {}
		public virtual void onCreate (Bundle arguments) {}
		public virtual void onStart () {}
		public Context getContext () => Application.current;
		public Context getTargetContext () => Application.current;

		/// <summary>Starts the instrumentation's run; on a device this is a thread of its own.</summary>
		public void start () => onStart ();

		/// <summary>Whether the run has ended.</summary>
		public bool finished;
		public void finish (int resultCode, Bundle results) => finished = true;

		/// <summary>Presses and releases the key on the current activity.</summary>
		public void sendKeyDownUpSync (int key)
		{
			Application.current.currentActivity.dispatchKeyEvent (new android.view.KeyEvent (android.view.KeyEvent.ACTION_DOWN, key));
			Application.current.currentActivity.dispatchKeyEvent (new android.view.KeyEvent (android.view.KeyEvent.ACTION_UP, key));
		}
	}
}
