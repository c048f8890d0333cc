// Stand-in: the bound library's API package com.telerik.testing.api, as the in-process Java VM runs it.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using android.view;
using com.telerik.testing;
using Jvm;

// ---- View operations and the library's exceptions.
namespace com.telerik.testing.api {

	public class ViewOps : java.lang.Object {
		/// <summary>The view's id name (its R.id name), or null when it has no named id.</summary>
		public static string getIdName (View view)
		{
			if (view.getId () == View.NO_ID)
				return null;
			try {
				return view.getResources ().getResourceEntryName (view.getId ());
			} catch (android.content.res.Resources.NotFoundException) {
				return null;
			}
		}
	}

	public class ControlNotFoundException : java.lang.Exception {
		public global::com.telerik.testing.api.query.Query query;

		public ControlNotFoundException (string message, global::com.telerik.testing.api.query.Query query) : base (message) { this.query = query; }
	}

	/// <summary>Raised where a wrapper of an Android class lacks a member the library needs.</summary>
	public class IncompleteWrapperException : java.lang.RuntimeException {
		public string className;
		public string methodName;

		public IncompleteWrapperException (string message, java.lang.Throwable cause) : base (message, cause) {}
		public IncompleteWrapperException (java.lang.Throwable cause) : base (cause?.ToString (), cause) {}
	}

	public class UnsupportedControlException : java.lang.Exception {
		public global::com.telerik.testing.api.query.Query query;

		public UnsupportedControlException (string message, global::com.telerik.testing.api.query.Query query) : base (message) { this.query = query; }
	}
}

// ---- The app and its activities: Application, Activity, NavHashGenerator, ActivityWatcher and its listeners.
namespace com.telerik.testing.api {

	public interface Activity {
		[Jni ("()Ljava/lang/CharSequence;")]
		string getTitle ();
	}

	public interface ActivityInternal : Activity {
		android.app.Activity getNativeActivity ();
	}

	public interface Application {
		Activity getCurrentActivity ();
	}

	public interface ApplicationInternal : Application {
		ActivityInternal getCurrentActivityInternal ();
		void addPrepareWebviewListener (PrepareWebViewListener listener);
		void removePrepareWebviewListener (PrepareWebViewListener listener);
		void setInstrumentation (android.app.Instrumentation instrumentation);
	}

	/// <summary>Told of each web view that the host has prepared.</summary>
	public interface PrepareWebViewListener {
		void onWebViewPrepared (android.webkit.WebView webView);
	}

	public interface NavHashGenerator {
		string generate (android.app.Activity activity);
	}

	public interface ActivityChangeListener {
		void onActivityChange (ActivityWatcher watcher, android.app.Activity activity);
	}

	public interface ActivityWatcher {
		android.app.Activity getCurrentActivity ();
		string getScreenshotOfCurrentActivity ();
		void addListener (ActivityChangeListener listener);
		void removeListener (ActivityChangeListener listener);
		void startWatchingActivitiesInContext (android.content.Context context);
		void stopWatching ();
	}

	/// <summary>A device activity as the library's API shows it.</summary>
	public class ActivityImpl : java.lang.Object, ActivityInternal {
		readonly android.app.Activity activity;
		public ActivityImpl (android.app.Activity activity) { this.activity = activity; }

		[Jni ("()Ljava/lang/CharSequence;")]
		public string getTitle () => activity.getTitle ();
		public android.app.Activity getNativeActivity () => activity;
	}

	/// <summary>The app under test: the device's current activity, the instrumentation driving it, the listeners told of prepared web views.</summary>
	public class ApplicationImpl : java.lang.Object, ApplicationInternal {
		public readonly List<PrepareWebViewListener> prepareWebViewListeners = new List<PrepareWebViewListener> ();
		public android.app.Instrumentation instrumentation;

		public Activity getCurrentActivity () => getCurrentActivityInternal ();

		public ActivityInternal getCurrentActivityInternal ()
		{
			var activity = android.app.Application.current.currentActivity;
			return activity == null ? null : new ActivityImpl (activity);
		}

		public void addPrepareWebviewListener (PrepareWebViewListener listener)
		{
			lock (prepareWebViewListeners) {
				if (!prepareWebViewListeners.Contains (listener))
					prepareWebViewListeners.Add (listener);
			}
		}

		public void removePrepareWebviewListener (PrepareWebViewListener listener)
		{
			lock (prepareWebViewListeners)
				prepareWebViewListeners.Remove (listener);
		}

		public void setInstrumentation (android.app.Instrumentation instrumentation) => this.instrumentation = instrumentation;
	}

	/// <summary>Names a screen: a hash of the activity's class and of its view tree (each view's class and id).</summary>
	public class NavHashGeneratorImpl : java.lang.Object, NavHashGenerator {
		public NavHashGeneratorImpl () {}

		public string generate (android.app.Activity activity)
		{
			var screen = new StringBuilder (Vm.ClassOf (activity).getName ());
			Describe (activity.getWindow ().getDecorView (), screen);
			return Convert.ToHexString (SHA1.HashData (Encoding.UTF8.GetBytes (screen.ToString ()))).ToLowerInvariant ();
		}

		static void Describe (View view, StringBuilder screen)
		{
			screen.Append ('(').Append (Vm.ClassOf (view).getName ()).Append ('#').Append (view.getId ());
			if (view is ViewGroup group)
				for (int i = 0; i < group.getChildCount (); i++)
					Describe (group.getChildAt (i), screen);
			screen.Append (')');
		}
	}

	/// <summary>Follows the activities the app resumes and tells its listeners of each change.</summary>
	public class ActivityWatcherImpl : java.lang.Object, ActivityWatcher, android.app.Application.ActivityLifecycleCallbacks {
		readonly DependencyProvider provider;
		/// <summary>The listeners told of each change, in the order they were added.</summary>
		public readonly List<ActivityChangeListener> listeners = new List<ActivityChangeListener> ();
		android.app.Application watched;
		android.app.Activity current;

		public ActivityWatcherImpl (DependencyProvider provider) { this.provider = provider; }

		public android.app.Activity getCurrentActivity () => current;

		/// <summary>The current screen as text, a line per shown view: its class, place and size on the screen, and its text.</summary>
		public string getScreenshotOfCurrentActivity ()
		{
			if (current == null)
				return null;
			var shot = new StringBuilder ();
			Draw (current.getWindow ().getDecorView (), shot);
			return shot.ToString ();
		}

		static void Draw (View view, StringBuilder shot)
		{
			if (view.getVisibility () != View.VISIBLE)
				return;
			var at = new int [2];
			view.getLocationOnScreen (at);
			shot.Append (Vm.ClassOf (view).getSimpleName ()).Append (' ').Append (at [0]).Append (',').Append (at [1]).Append (' ').Append (view.getWidth ()).Append ('x').Append (view.getHeight ());
			if (view is android.widget.TextView text)
				shot.Append (" \"").Append (text.getText ()).Append ('"');
			shot.Append ('\n');
			if (view is ViewGroup group)
				for (int i = 0; i < group.getChildCount (); i++)
					Draw (group.getChildAt (i), shot);
		}

		public void addListener (ActivityChangeListener listener)
		{
			lock (listeners) {
				if (!listeners.Contains (listener))
					listeners.Add (listener);
			}
		}

		public void removeListener (ActivityChangeListener listener)
		{
			lock (listeners)
				listeners.Remove (listener);
		}

		/// <summary>Starts from the app's current activity, then follows the activities the context's application resumes.</summary>
		public void startWatchingActivitiesInContext (android.content.Context context)
		{
			stopWatching ();
			var app = (ApplicationInternal) provider.getSingleton (Vm.ClassForType (typeof (Application)));
			current = app.getCurrentActivityInternal ()?.getNativeActivity ();
			watched = (android.app.Application) context.getApplicationContext ();
			watched.registerActivityLifecycleCallbacks (this);
		}

		public void stopWatching ()
		{
			watched?.unregisterActivityLifecycleCallbacks (this);
			watched = null;
		}

		/// <summary>A resumed activity is taken to the listeners on the main thread, by an ActivityWatcherRunnable.</summary>
		public void onActivityResumed (android.app.Activity activity) =>
			((ThreadUtils) provider.get (Vm.ClassForType (typeof (ThreadUtils)))).postSync (new android.os.Handler (android.os.Looper.getMainLooper ()), new ActivityWatcherRunnable (this, activity));

		/// <summary>Takes a resumed activity to the watcher: while it watches, one other than the current one is a change, which each listener is told of.</summary>
		public class ActivityWatcherRunnable : java.lang.Object, java.lang.Runnable {
			readonly ActivityWatcherImpl watcher;
			readonly android.app.Activity activity;

			public ActivityWatcherRunnable (ActivityWatcherImpl watcher, android.app.Activity activity)
			{
				this.watcher = watcher;
				this.activity = activity;
			}

			public void run ()
			{
				if (watcher.watched == null || activity == watcher.current)
					return;
				watcher.current = activity;
				ActivityChangeListener [] told;
				lock (watcher.listeners)
					told = watcher.listeners.ToArray ();
				foreach (var listener in told)
					listener.onActivityChange (watcher, activity);
			}
		}
	}
}

// ---- Web views: the WebView wrapper and its builder, the JavaScript callbacks and the script's exception.
namespace com.telerik.testing.api {

	/// <summary>A web view the library drives: runs script in its page.</summary>
	public abstract class WebViewBase : java.lang.Object, global::com.telerik.testing.api.automation.WebAutomation.WebViewWrapper {
		public abstract string evaluateJavascript (string script);
	}

	/// <summary>
	/// The library's wrapper of an Android WebView. Where an app's web-view automation extension takes the view's kind,
	/// the extension's own wrapper runs the script.
	/// </summary>
	public class WebView : WebViewBase {
		readonly android.webkit.WebView nativeControl;
		readonly global::com.telerik.testing.api.automation.WebAutomation.WebViewWrapper extensionWrapper;

		WebView (android.webkit.WebView nativeControl, global::com.telerik.testing.api.automation.WebAutomation.WebViewWrapper extensionWrapper)
		{
			this.nativeControl = nativeControl;
			this.extensionWrapper = extensionWrapper;
		}

		public virtual android.webkit.WebView getNativeControl () => nativeControl;

		/// <summary>The script's value in the page (a string as it is, any other value as JSON, null for undefined); a script that throws raises JavascriptException.</summary>
		public override string evaluateJavascript (string script)
		{
			if (extensionWrapper != null)
				return extensionWrapper.evaluateJavascript (script);
			var callback = new JavaScriptRecCallback ();
			getNativeControl ().evaluateJavascript ("(function () { try { var v = (0, eval) (" + System.Text.Json.JsonSerializer.Serialize (script)
				+ "); return { value: typeof v === 'string' ? v : JSON.stringify (v) }; } catch (e) { return { error: String (e) }; } }) ()", callback);
			using var reply = System.Text.Json.JsonDocument.Parse (callback.value);
			if (reply.RootElement.TryGetProperty ("error", out var error))
				throw JavascriptException.createWithMessage (error.GetString ());
			return reply.RootElement.TryGetProperty ("value", out var value) ? value.GetString () : null;
		}

		public static WebView createWithFindable (DependencyProvider provider, global::com.telerik.testing.api.query.Query query) => new BuilderImpl (provider).createWithFindable (query);

		public static WebView createWithIdentifier (DependencyProvider provider, string id) => new BuilderImpl (provider).createWithIdentifier (id);

		/// <summary>The Android WebView that has the id name, or else that the query finds.</summary>
		public static android.webkit.WebView getNativeControl (DependencyProvider provider, string id, global::com.telerik.testing.api.query.Query query)
		{
			View view;
			if (id != null) {
				view = android.app.Application.current.currentActivity.findViewById (android.content.res.Resources.getSystem ().getIdentifier (id, "id", null));
				if (view == null)
					throw new ControlNotFoundException ("No view has the id " + id, query);
			} else
				view = query.evaluateQuery ();
			if (view is android.webkit.WebView webView)
				return webView;
			throw new UnsupportedControlException (Vm.ClassOf (view).getName () + " is not a web view", query);
		}

		/// <summary>Lets the app's prepare extension for the view's kind prepare it, then tells the app's listeners.</summary>
		public static void prepareWebView (DependencyProvider provider, android.webkit.WebView webView)
		{
			var extensions = (global::com.telerik.extensibility.PrepareWebViewExtensionManager) provider.getSingleton (Vm.ClassForType (typeof (global::com.telerik.extensibility.PrepareWebViewExtensionManager)));
			extensions.getExtensionForView (webView)?.prepareWebView (webView);
			var app = (ApplicationImpl) provider.getSingleton (Vm.ClassForType (typeof (Application)));
			PrepareWebViewListener [] told;
			lock (app.prepareWebViewListeners)
				told = app.prepareWebViewListeners.ToArray ();
			foreach (var listener in told)
				listener.onWebViewPrepared (webView);
		}

		public interface Builder {
			WebView createWithFindable (global::com.telerik.testing.api.query.Query query);
			WebView createWithIdentifier (string id);
		}

		/// <summary>Wraps the Android WebView found; the app's automation extension for its kind, if any, makes the wrapper that runs its script.</summary>
		public class BuilderImpl : java.lang.Object, Builder {
			readonly DependencyProvider provider;

			public BuilderImpl (DependencyProvider provider) { this.provider = provider; }

			global::com.telerik.extensibility.WebViewAutomationExtension ExtensionFor (View view) =>
				((global::com.telerik.extensibility.WebViewAutomationExtensionManager) provider.getSingleton (Vm.ClassForType (typeof (global::com.telerik.extensibility.WebViewAutomationExtensionManager)))).getExtensionForView (view);

			public virtual WebView createWithFindable (global::com.telerik.testing.api.query.Query query)
			{
				var view = getNativeControl (provider, null, query);
				return new WebView (view, ExtensionFor (view)?.createWithFindable (query));
			}

			public virtual WebView createWithIdentifier (string id)
			{
				var view = getNativeControl (provider, id, null);
				return new WebView (view, ExtensionFor (view)?.createWithIdentifier (id));
			}
		}
	}

	/// <summary>Receives the value of a script that a web view ran.</summary>
	public class JavaScriptRecCallback : java.lang.Object, android.webkit.ValueCallback {
		public string value;

		public JavaScriptRecCallback () {}

		public void onReceiveValue (object value) => this.value = (string) value;
	}

	/// <summary>The host's JavaScript callbacks, by id.</summary>
	public class JavaScriptCallBackList : java.lang.Object {
		static readonly Dictionary<string, JavaScriptRecCallback> callbacks = new Dictionary<string, JavaScriptRecCallback> ();

		public JavaScriptCallBackList () {}

		public static void add (string id, JavaScriptRecCallback callback)
		{
			lock (callbacks)
				callbacks [id] = callback;
		}

		public static JavaScriptRecCallback get (string id)
		{
			lock (callbacks)
				return callbacks.TryGetValue (id, out var callback) ? callback : null;
		}

		public static int size ()
		{
			lock (callbacks)
				return callbacks.Count;
		}
	}

	public class JavascriptException : java.lang.Exception {
		JavascriptException (string message) : base (message) {}

		public static JavascriptException createWithMessage (string message) => new JavascriptException (message);
	}
}
