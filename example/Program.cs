/*
 * Runs each part of the testing library once against an in-process app and prints what comes back
 * to the console. Main builds the first screen and hands it to StartHost. StartHost starts the
 * instrumentation and returns the dependency provider that every later step resolves its services
 * from. Commands, BuiltInCommands, WebViews and Recording each build and show their own activity
 * of lowercase android views, while Queries and Automation replace the content of the first
 * screen. Objects built on the Java side cross into managed code through Jvm.Vm.NewRef and
 * Java.Lang.Object.GetObject with TransferLocalRef, which gives the new local reference to the
 * managed peer.
 */
using System;
using Android.App;
using Android.Runtime;
using Com.Telerik.Testing;
using Com.Telerik.Testing.Api;
using Com.Telerik.Testing.Api.Automation;
using Com.Telerik.Testing.Api.Query;
using Com.Telerik.Testing.Api.Query.Clauses;
using Com.Telerik.Testing.Executionagent.Provider;

// Plays the app (and, where a job needs it, the host) on the stand-in device, drives each job once
// through the binding and prints what came back.
static class Program {

	static void Main ()
	{
		// Runs before the host starts because it needs only the app's content resolver, not the
		// provider.
		CacheFiles ();
		var screen = Screen ("Main", "greeting");
		// StartHost makes this screen the current activity, so it has to be built before any step
		// queries its views.
		var provider = StartHost (screen);
		Provider (provider);
		// Queries and Automation both call setContentView on the same screen, so Automation's
		// panel replaces the form that Queries built and each step queries only its own views.
		Queries (screen, provider);
		Automation (screen, provider);
		Activities (provider);
		Utilities (provider);
		Commands (provider);
		BuiltInCommands (provider);
		WebViews (provider);
		Recording (provider);
	}

	/// <summary>The host's part: shows the app's screen, starts the instrumentation as Android does and hands the app its provider.</summary>
	static IDependencyProvider StartHost (android.app.Activity screen)
	{
		// Set before StartInstrumentation so the screen is already the current activity when the
		// host starts.
		android.app.Application.current.currentActivity = screen;
		var arguments = new Android.OS.Bundle ();
		// The single argument, run=example, reaches the instrumentation as its arguments bundle.
		arguments.PutString ("run", "example");
		// Names the app package and the instrumentation class. The null is the profiling file, so
		// no profiling output is requested.
		Application.Context.StartInstrumentation (new Android.Content.ComponentName ("com.example.app", "com.telerik.testingextension.MobileTestingInstrumentation"), null, arguments);
		// Reads back the instrumentation that the start call put on the current application and
		// casts it to the host type to reach its provider field.
		var host = (com.telerik.testingextension.MobileTestingInstrumentation) android.app.Application.current.instrumentation;
		// NewRef yields a local JNI reference to the provider. TransferLocalRef hands that
		// reference to the returned peer, so nothing here deletes it.
		return Java.Lang.Object.GetObject<IDependencyProvider> (Jvm.Vm.NewRef (host.provider), JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>An activity showing one text view with that id name.</summary>
	static android.app.Activity Screen (string title, string id)
	{
		var activity = new android.app.Activity (title);
		var text = new android.widget.TextView (activity);
		// The id is derived from the name, so id-name queries and ViewOps.GetIdName find and
		// report the view by that same name.
		text.setId (android.content.res.Resources.getSystem ().id (id));
		text.setText ("Hello from " + title);
		activity.setContentView (text);
		return activity;
	}

	static void Activities (IDependencyProvider provider)
	{
		// The application singleton is cast to its internal interface for CurrentActivity here and
		// for AddPrepareWebviewListener in WebViews.
		var app = provider.GetSingleton (Java.Lang.Class.FromType (typeof (IApplication))).JavaCast<IApplicationInternal> ();
		var hashes = provider.Get (Java.Lang.Class.FromType (typeof (INavHashGenerator))).JavaCast<INavHashGenerator> ();
		var watcher = new ActivityWatcherImpl (provider);
		// Subscribing creates the Java listener and registers it through AddListener. It is done
		// before the show call below so that the change to the Second screen can reach this
		// handler.
		watcher.ActivityChange += (sender, e) => Console.WriteLine ("activity change:       " + e.P1.Title + " (hash " + hashes.Generate (e.P1) + ")");
		watcher.StartWatchingActivitiesInContext (Application.Context);
		Console.WriteLine ("current activity:      " + app.CurrentActivity.TitleFormatted + " (hash " + hashes.Generate (watcher.CurrentActivity) + ")");
		// The screenshot is text. Every line after its first is indented by 23 spaces, the width
		// of the "screenshot:" label with its padding, so the lines stack under one another.
		Console.WriteLine ("screenshot:            " + watcher.ScreenshotOfCurrentActivity.TrimEnd ().Replace ("\n", "\n                       "));
		// Shown while the watcher is running and before StopWatching, so this change can be
		// reported.
		android.app.Application.current.show (Screen ("Second", "ok"));
		watcher.StopWatching ();
	}

	/// <summary>
	/// Managed implementation of the Java listener; it prints the type name and the id name of the
	/// web view it is handed.
	/// </summary>
	class PreparedListener : Java.Lang.Object, IPrepareWebViewListener {
		public void OnWebViewPrepared (Android.Webkit.WebView p0) => Console.WriteLine ("web view prepared:     the C# listener was told of " + p0.GetType ().Name + " '" + ViewOps.GetIdName (p0) + "'");
	}

	/// <summary>The app shows a web view whose page has a small script; the web automation evaluates expressions in it.</summary>
	static void WebViews (IDependencyProvider provider)
	{
		var screen = new android.app.Activity ("Shop");
		var page = new android.webkit.WebView (screen);
		page.setId (android.content.res.Resources.getSystem ().id ("page"));
		// The script gives prices three entries summing to 19.5 (3 + 4.5 + 12), which the two
		// evaluations below read. It defines no discount function.
		page.loadData ("<html><body><script>var prices = [3, 4.5, 12];\nfunction total () { return prices.reduce ((a, b) => a + b, 0); }</script></body></html>", "text/html", "utf-8");
		screen.setContentView (page);
		android.app.Application.current.show (screen);

		var web = provider.Get (Java.Lang.Class.FromType (typeof (IWebAutomation))).JavaCast<IWebAutomation> ();
		// Finds the web view by its id name. The wrapper cast is the form that EvaluateJavascript
		// takes.
		var webView = WebView.CreateWithFindable (provider, new Query (provider).AppendQueryLinkWithClause (IdClause.CreateWithExpectedIdName ("page")));
		var wrapper = webView.JavaCast<IWebAutomationWebViewWrapper> ();
		Console.WriteLine ("web prices.length:     " + web.EvaluateJavascript (wrapper, "prices.length"));
		Console.WriteLine ("web total ():          " + web.EvaluateJavascript (wrapper, "total ()"));
		// Any JavascriptException from this evaluation is caught and printed, so the run goes on
		// to the listener step.
		try {
			web.EvaluateJavascript (wrapper, "discount ()");
		} catch (JavascriptException e) {
			Console.WriteLine ("web discount ():       " + e.GetType ().Name + ": " + e.Message);
		}
		// The listener is registered before PrepareWebView so that preparing the view can reach
		// it.
		provider.GetSingleton (Java.Lang.Class.FromType (typeof (IApplication))).JavaCast<IApplicationInternal> ().AddPrepareWebviewListener (new PreparedListener ());
		WebView.PrepareWebView (provider, webView.NativeControl);
	}

	/// <summary>
	/// Each instance takes the next number from the shared count, starting at 1, so the printed
	/// number shows how many greeters have been built so far.
	/// </summary>
	class Greeter : Java.Lang.Object {
		static int made;
		public readonly int Number = ++made;
		public override string ToString () => "greeter #" + Number;
	}

	class GreeterCallback : Java.Lang.Object, IDependencyProviderCallback {
		/// <summary>
		/// Builds a new Greeter on every call. The printed numbers therefore show whether the
		/// provider called it once or once per lookup.
		/// </summary>
		public Java.Lang.Object Get () => new Greeter ();
	}

	static void Provider (IDependencyProvider provider)
	{
		var greeter = Java.Lang.Class.FromType (typeof (Greeter));
		// Maps the Greeter class to itself. The two Gets then print whether each lookup builds a
		// new instance, since distinct numbers mean two objects.
		provider.AddMapping (greeter, greeter);
		Console.WriteLine ("provider get:          " + provider.Get (greeter) + ", then " + provider.Get (greeter));
		// Runnable serves only as a lookup key; Greeter does not implement it.
		var service = Java.Lang.Class.ForName ("java.lang.Runnable");
		provider.AddSingletonMapping (service, new GreeterCallback ());
		var first = provider.GetSingleton (service);
		var second = provider.GetSingleton (service);
		// ReferenceEquals compares the two returned managed peers.
		Console.WriteLine ("provider getSingleton: " + first + ", then " + second + (ReferenceEquals (first, second) ? " (the same object)" : " (two objects)"));
	}

	/// <summary>The app shows form { title, ok (Button), cancel (Button), footer { status } }; queries find its views.</summary>
	static void Queries (android.app.Activity screen, IDependencyProvider provider)
	{
		// Sets the view's id from the name and, only when text is given, its text. The cast holds
		// because only the TextView and the Buttons are given text.
		android.view.View Named (android.view.View view, string id, string text = null)
		{
			view.setId (android.content.res.Resources.getSystem ().id (id));
			if (text != null)
				((android.widget.TextView) view).setText (text);
			return view;
		}
		var form = (android.widget.LinearLayout) Named (new android.widget.LinearLayout (screen), "form");
		var footer = (android.widget.LinearLayout) Named (new android.widget.LinearLayout (screen), "footer");
		form.addView (Named (new android.widget.TextView (screen), "title", "Welcome"));
		form.addView (Named (new android.widget.Button (screen), "ok", "OK"));
		form.addView (Named (new android.widget.Button (screen), "cancel", "Cancel"));
		form.addView (footer);
		// status sits inside footer rather than directly under form.
		footer.addView (Named (new android.widget.TextView (screen), "status", "Ready"));
		screen.setContentView (form);

		var byId = new Query (provider).AppendQueryLinkWithClause (IdClause.CreateWithExpectedIdName ("status"));
		Console.WriteLine ("query by id name:        " + ViewOps.GetIdName (byId.EvaluateQuery ()));
		var link = new QueryLink (provider);
		// The class clause matches Buttons, which were added in the order ok, then cancel. The
		// index picks among those matches.
		link.AppendClause (ClassClause.CreateWithType (Java.Lang.Class.ForName ("android.widget.Button")));
		link.SetIndex (new Java.Lang.Integer (1));
		Console.WriteLine ("query by class, index 1: " + ViewOps.GetIdName (new Query (provider, new [] { link }).EvaluateQuery ()));
		// Matches the title, the only view whose text is Welcome.
		var byText = new Query (provider).AppendQueryLinkWithClause (PropertyIsEqualToClause.CreateWithPropertyAndValue (provider, "text", "Welcome"));
		Console.WriteLine ("query by text Welcome:   " + ViewOps.GetIdName (byText.EvaluateQuery ()));
		// No view has this id name. The ControlNotFoundException carries the failing query, whose
		// one link the message counts.
		var missing = new Query (provider).AppendQueryLinkWithClause (IdClause.CreateWithExpectedIdName ("missing"));
		try {
			missing.EvaluateQuery ();
		} catch (ControlNotFoundException e) {
			Console.WriteLine ("query by id missing:     " + e.GetType ().Name + ": " + e.Message + " (its query has " + e.Query.QueryLinks.Count + " link)");
		}
	}

	/// <summary>
	/// Holds the thread utilities so that Run can report whether it executes on the UI thread.
	/// </summary>
	class Greeting : Java.Lang.Object, Java.Lang.IRunnable {
		public readonly IThreadUtils Threads;
		public Greeting (IThreadUtils threads) { Threads = threads; }
		public void Run () => Console.WriteLine ("postSync ran:          a C# runnable, on the UI thread: " + Threads.ExecutingOnUIThread ());
	}

	static void Utilities (IDependencyProvider provider)
	{
		var system = provider.Get (Java.Lang.Class.FromType (typeof (ISystemUtils))).JavaCast<ISystemUtils> ();
		Console.WriteLine ("API level:             " + system.APILevel);
		// The label is created on the current activity and never added to a layout; it exists only
		// to be read by reflection.
		var label = new android.widget.TextView (android.app.Application.current.currentActivity);
		label.setText ("Hello from a private field");
		// Wrapped as a plain Java.Lang.Object so the reflection call takes it as any object.
		var view = Java.Lang.Object.GetObject<Java.Lang.Object> (Jvm.Vm.NewRef (label), JniHandleOwnership.TransferLocalRef);
		var reflection = provider.Get (Java.Lang.Class.FromType (typeof (IReflectionUtils))).JavaCast<IReflectionUtils> ();
		// Reads the TextView's declared field named text directly, not through getText.
		Console.WriteLine ("TextView's text field: " + reflection.GetDeclaredFieldValue (view, "text"));
		var threads = provider.Get (Java.Lang.Class.FromType (typeof (IThreadUtils))).JavaCast<IThreadUtils> ();
		// The handler is bound to the main looper, and PostSync runs the Greeting through it.
		threads.PostSync (new Android.OS.Handler (Android.OS.Looper.MainLooper), new Greeting (threads));
	}

	/// <summary>The app's own descriptor: it takes over "settext" and shouts the text.</summary>
	class ShoutingSetText : Com.Telerik.Testingextension.Automation.Descriptors.SetTextDescriptor {
		public ShoutingSetText (IDependencyProvider provider) : base (provider) {}

		protected override void PerformOperation (Query p0, Com.Telerik.Testingextension.Automation.Descriptor.ICallback p1)
		{
			// Replaces the text before the base operation runs, so the base operation works with
			// SHOUTED whatever text the command carried.
			SetText ("SHOUTED");
			base.PerformOperation (p0, p1);
		}
	}

	static void Commands (IDependencyProvider provider)
	{
		var form = new android.app.Activity ("Form");
		var field = new android.widget.EditText (form);
		field.setId (android.content.res.Resources.getSystem ().id ("name"));
		form.setContentView (field);
		android.app.Application.current.show (form);

		var runner = new Jvm.Runner ();
		var manager = provider.GetSingleton (Java.Lang.Class.FromType (typeof (Com.Telerik.Testingextension.AutomationManager))).JavaCast<Com.Telerik.Testingextension.AutomationManager> ();
		// Sends one command through the manager, then prints the runner's reply and the field's
		// text, so each call shows what the command did.
		void Send (string command, string parameters)
		{
			// The runner builds the message on the Java side. NewRef with TransferLocalRef turns
			// it into a managed Message for SendLocalMessage.
			manager.SendLocalMessage (Java.Lang.Object.GetObject<Android.OS.Message> (Jvm.Vm.NewRef (runner.Command (command, parameters)), JniHandleOwnership.TransferLocalRef));
			Console.WriteLine ("command " + command + " replied:  " + runner.Reply () + "; the field reads \"" + field.getText () + "\"");
		}
		// A serialized Query with one link holding an IdClause for the name field. Each object
		// names its Java class under the class key.
		const string query = "{\"class\":\"com.telerik.testing.api.query.Query\",\"queryLinks\":[{\"class\":\"com.telerik.testing.api.query.QueryLink\",\"clauses\":[{\"class\":\"com.telerik.testing.api.query.clauses.IdClause\",\"expectedIdName\":\"name\"}]}]}";
		// Sent with the same parameters before and after ShoutingSetText is registered, so the two
		// replies and the two field texts can be compared.
		Send ("settext", "{\"query\":" + query + ",\"text\":\"hello\"}");
		var mapping = provider.GetSingleton (Java.Lang.Class.FromType (typeof (Com.Telerik.Testingextension.Automation.DescriptorMappingService))).JavaCast<Com.Telerik.Testingextension.Automation.DescriptorMappingService> ();
		// Registers the app's descriptor class with the mapping service.
		mapping.Add (Java.Lang.Class.FromType (typeof (ShoutingSetText)));
		Send ("settext", "{\"query\":" + query + ",\"text\":\"hello\"}");
	}

	/// <summary>The runner taps the app's button, ticks its box and reads the box's state, each by a built-in command.</summary>
	static void BuiltInCommands (IDependencyProvider provider)
	{
		var screen = new android.app.Activity ("Settings");
		var panel = new android.widget.LinearLayout (screen);
		var button = new android.widget.Button (screen);
		var box = new android.widget.CheckBox (screen);
		button.setId (android.content.res.Resources.getSystem ().id ("apply"));
		box.setId (android.content.res.Resources.getSystem ().id ("wifi"));
		button.setText ("Apply");
		button.setOnClickListener (new Rename ());
		// Lays the button out over y 0–100 and the box over y 100–200, each 1080 wide, so each has
		// an area to act on.
		button.layout (0, 0, 1080, 100);
		box.layout (0, 100, 1080, 200);
		panel.addView (button);
		panel.addView (box);
		screen.setContentView (panel);
		android.app.Application.current.show (screen);

		var runner = new Jvm.Runner ();
		var manager = provider.GetSingleton (Java.Lang.Class.FromType (typeof (Com.Telerik.Testingextension.AutomationManager))).JavaCast<Com.Telerik.Testingextension.AutomationManager> ();
		// Builds the same serialized id query as in Commands, for the given id name.
		string Query (string id) => "{\"class\":\"com.telerik.testing.api.query.Query\",\"queryLinks\":[{\"class\":\"com.telerik.testing.api.query.QueryLink\",\"clauses\":[{\"class\":\"com.telerik.testing.api.query.clauses.IdClause\",\"expectedIdName\":\"" + id + "\"}]}]}";
		void Send (string command, string id, string parameters)
		{
			// The parameters go right after the query inside the braces, so each must start with a
			// comma. For toggle the body becomes {"query":…,"checked":true}; the empty string for
			// tap leaves only the query.
			manager.SendLocalMessage (Java.Lang.Object.GetObject<Android.OS.Message> (Jvm.Vm.NewRef (runner.Command (command, "{\"query\":" + Query (id) + parameters + "}")), JniHandleOwnership.TransferLocalRef));
			// PadRight(23) pads a label such as "tap:" to 23 characters, so it lines up with the
			// other printed labels.
			Console.WriteLine ((command + ":").PadRight (23) + runner.Reply ());
		}
		Send ("tap", "apply", "");
		Send ("toggle", "wifi", ",\"checked\":true");
		Send ("getpropertyvalue", "wifi", ",\"property\":\"checked\"");
		// Reads the views directly, so this line shows what the three commands changed.
		Console.WriteLine ("the screen shows:      button \"" + button.getText () + "\", box " + (box.isChecked () ? "ticked" : "clear"));
	}

	/// <summary>The app's button: a click renames it.</summary>
	class Rename : java.lang.Object, android.view.View.OnClickListener {
		/// <summary>
		/// Casts the clicked view to TextView, so the listener suits only text views such as the
		/// Buttons it is set on.
		/// </summary>
		public void onClick (android.view.View v) => ((android.widget.TextView) v).setText ("Tapped");
	}

	/// <summary>The app shows panel { name, agree, ok, list { 10 rows } }; the automation services act on it and read it back.</summary>
	static void Automation (android.app.Activity screen, IDependencyProvider provider)
	{
		// Shared with Add: each call lays its view out downward from top by its height, then moves
		// top on.
		int top = 0;
		T Add<T> (android.view.ViewGroup parent, T view, string id, int height, int width = 1080) where T : android.view.View
		{
			view.setId (android.content.res.Resources.getSystem ().id (id));
			// top += height is evaluated as the fourth argument, so the view spans top to top +
			// height. Trace: name 0–100, agree 100–200, ok 200–300 at width 300, list 300–700.
			view.layout (0, top, width, top += height);
			parent.addView (view);
			return view;
		}
		var panel = new android.widget.LinearLayout (screen);
		Add (panel, new android.widget.EditText (screen), "name", 100);
		Add (panel, new android.widget.CheckBox (screen), "agree", 100);
		// The button gets the same renaming click listener as in BuiltInCommands, so the tap below
		// shows up in its text.
		Add (panel, new android.widget.Button (screen), "ok", 100, 300).setOnClickListener (new Rename ());
		var list = Add (panel, new android.widget.ListView (screen), "list", 400);
		// top restarts at 0 for the rows. The id is built before Add moves top, so rows row0 to
		// row9 span 0–100 up to 900–1000, and the loop ends when top reaches 1000.
		for (top = 0; top < 1000;)
			Add (list, new android.widget.TextView (screen), "row" + top / 100, 100);
		screen.setContentView (panel);

		// Builds a fresh one-link id query on each call instead of reusing one.
		Query Id (string id) => new Query (provider).AppendQueryLinkWithClause (IdClause.CreateWithExpectedIdName (id));
		T Service<T> () where T : class, IJavaObject => provider.Get (Java.Lang.Class.FromType (typeof (T))).JavaCast<T> ();
		var property = Service<IPropertyAutomation> ();
		var gestures = Service<IGestureAutomation> ();
		Service<ITextAutomation> ().SetText (Id ("name"), "Ann");
		Console.WriteLine ("set text, read back:      " + property.GetPropertyValue (Id ("name"), "text"));
		Service<IToggleAutomation> ().SetChecked (Id ("agree"), true);
		Console.WriteLine ("ticked, checked reads:    " + property.GetPropertyValue (Id ("agree"), "checked"));
		// Evaluated once, so the tap, the text read and the centre all use the same control.
		var ok = Id ("ok").EvaluateQuery ();
		gestures.Tap (ok);
		Console.WriteLine ("tapped, button text:      " + property.GetPropertyValue (ok, "text", null));
		// The button's layout box is x 0–300, y 200–300, so a centre taken from that box alone
		// would be 150, 250.
		var center = gestures.GetCenterOfControl (ok);
		Console.WriteLine ("button centre:            " + center.X + ", " + center.Y);
		// The rows reach 1000 against the list's 400 height, so there is content to scroll;
		// scrollY is read back below.
		gestures.Swipe (Id ("list").EvaluateQuery (), GestureAutomationSwipeDirection.Up);
		Console.WriteLine ("swiped list up, scrollY:  " + property.GetPropertyValue (Id ("list"), "scrollY"));
	}

	static void CacheFiles ()
	{
		var resolver = Application.Context.ContentResolver;
		// Each entry is written under a cache id and read back below by the same id.
		CacheFileHelper.Write (resolver, "{\"command\":\"tap\",\"success\":true}", CacheFileHelper.CacheId.Result);
		CacheFileHelper.Write (resolver, "[{\"command\":\"settext\",\"text\":\"hello\"}]", CacheFileHelper.CacheId.Recording);
		Console.WriteLine ("cache result:    " + CacheFileHelper.Read (resolver, CacheFileHelper.CacheId.Result));
		Console.WriteLine ("cache recording: " + CacheFileHelper.Read (resolver, CacheFileHelper.CacheId.Recording));
		// Prints the contract's four content URIs: default, result, image and recording.
		foreach (var uri in new [] { CacheFileContract.ContentUriDefault, CacheFileContract.ContentUriResult, CacheFileContract.ContentUriImage, CacheFileContract.ContentUriRecording })
			Console.WriteLine ("cache uri:       " + uri);
	}

	class PrintedSteps : Java.Lang.Object, Com.Telerik.Testingrecorder.Translators.ITranslatorCallback {
		/// <summary>
		/// Prints each recorded step's JSON; the string argument is not used.
		/// </summary>
		public void RecordDescriptor (Org.Json.JSONObject p0, string p1) => Console.WriteLine ("recorded:              " + p0);
	}

	/// <summary>The host's input layer turns a finger down and up on the view into a gesture event.</summary>
	static Com.Telerik.Testingrecorder.Gestures.GestureEvent Touch (android.view.View view)
	{
		// One pointer, a Duration of 80 and a 1080 by 1920 screen. The view is wrapped through
		// NewRef like the other Java-side objects.
		var e = new Com.Telerik.Testingrecorder.Gestures.GestureEvent (Java.Lang.Object.GetObject<Android.Views.View> (Jvm.Vm.NewRef (view), JniHandleOwnership.TransferLocalRef), null, "screen", 1080, 1920) { PointerCount = 1, Duration = 80 };
		// Both samples hold the same point (5, 5).
		e.Touches = new System.Collections.Generic.List<Com.Telerik.Testingrecorder.Gestures.GestureTouch> {
			new Com.Telerik.Testingrecorder.Gestures.GestureTouch (0, new [] { new Com.Telerik.Testingrecorder.Gestures.PointerTouch (5, 5, 0) }, 0),
			new Com.Telerik.Testingrecorder.Gestures.GestureTouch (80, new [] { new Com.Telerik.Testingrecorder.Gestures.PointerTouch (5, 5, 0) }, 1),
		};
		return e;
	}

	static void Recording (IDependencyProvider provider)
	{
		var form = new android.app.Activity ("Sign in");
		var layout = new android.widget.LinearLayout (form);
		var button = new android.widget.Button (form);
		button.setId (android.content.res.Resources.getSystem ().id ("signin"));
		var field = new android.widget.EditText (form);
		field.setId (android.content.res.Resources.getSystem ().id ("user"));
		layout.addView (button);
		layout.addView (field);
		form.setContentView (layout);
		android.app.Application.current.show (form);

		var manager = provider.GetSingleton (Java.Lang.Class.FromType (typeof (Com.Telerik.Testingrecorder.ITranslationManager))).JavaCast<Com.Telerik.Testingrecorder.ITranslationManager> ();
		// The callback is set before the recorder starts, so each step translated below can reach
		// PrintedSteps.
		manager.SetCallback (new PrintedSteps ());
		var recorder = provider.Get (Java.Lang.Class.FromType (typeof (Com.Telerik.Testingrecorder.IRecorder))).JavaCast<Com.Telerik.Testingrecorder.IRecorder> ();
		recorder.Start ("sign in");
		// The button is touched first, then the field.
		manager.TranslateFinishGestureEvent (Touch (button));
		manager.TranslateFinishGestureEvent (Touch (field));
		// The text is set on the field directly; the key event below carries only one key.
		field.setText ("ann");
		// KEYCODE_A plus 'n' − 'a' (13) gives KEYCODE_N, because Android's letter key codes run
		// from A to Z in order.
		var key = new android.view.KeyEvent (android.view.KeyEvent.ACTION_UP, android.view.KeyEvent.KEYCODE_A + 'n' - 'a');
		manager.TranslateKeyUpEvent (new Com.Telerik.Testingrecorder.Gestures.KeyPressEvent (Java.Lang.Object.GetObject<Android.Views.KeyEvent> (Jvm.Vm.NewRef (key), JniHandleOwnership.TransferLocalRef)));
		// Stop names the same recording as Start, and the cache is read only after it.
		recorder.Stop ("sign in");
		Console.WriteLine ("recording in cache:    " + CacheFileHelper.Read (Application.Context.ContentResolver, CacheFileHelper.CacheId.Recording));
	}
}
