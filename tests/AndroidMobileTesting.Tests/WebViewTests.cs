/*
 * These tests cover web-view automation: finding the page's WebView by query or id, running
 * JavaScript in it, telling prepare listeners, and swapping in extensions named in the app's
 * manifest metadata. Start builds a screen with a title label and a WebView loading Page, writes
 * both extension class names into the metadata, and then starts the host. Service here uses
 * GetSingleton, so extension managers loaded in one call are the same ones queried later.
 * PageAutomation and PagePreparation carry Java names that match the metadata strings, and they
 * log their calls into one static list.
 */
using System.Collections.Generic;
using Android.Runtime;
using Com.Telerik.Extensibility;
using Com.Telerik.Testing;
using Com.Telerik.Testing.Api;
using Com.Telerik.Testing.Api.Automation;
using Com.Telerik.Testing.Api.Query;
using Com.Telerik.Testing.Api.Query.Clauses;
using Xunit;

namespace AndroidMobileTesting.Tests {

	public class WebViewTests {

		/// <summary>
		/// The script defines items with three entries and greet. The tests expect items.length to
		/// be "3" and a push to return 4.
		/// </summary>
		const string Page = "<html><body><h1>Shop</h1><script>var items = ['a', 'b', 'c'];\nfunction greet (name) { return 'Hello, ' + name; }</script></body></html>";

		/// <summary>The app's screen: form { title (TextView), page (WebView showing Page) }; the manifest names the app's extensions.</summary>
		static (IDependencyProvider, android.webkit.WebView) Start (string automation = null, string preparation = null)
		{
			var screen = new android.app.Activity ("Shop");
			var ids = android.content.res.Resources.getSystem ();
			var form = new android.widget.LinearLayout (screen);
			var title = new android.widget.TextView (screen);
			// Ids come from the system resources so that ById can match "title" and "page" by
			// name.
			title.setId (ids.id ("title"));
			var page = new android.webkit.WebView (screen);
			page.setId (ids.id ("page"));
			page.loadData (Page, "text/html", "utf-8");
			form.addView (title);
			form.addView (page);
			screen.setContentView (form);
			var metaData = android.app.Application.current.getApplicationInfo ().metaData;
			// Both keys are written on every start, so extension names set by an earlier test do
			// not carry over into the shared metadata.
			metaData.putString ("com.telerik.extensibility.WebViewAutomationExtension", automation);
			metaData.putString ("com.telerik.extensibility.PrepareWebViewExtension", preparation);
			return (Host.Start (screen), page);
		}

		/// <summary>
		/// This is a query with a single clause that matches the view's id name.
		/// </summary>
		static Query ById (IDependencyProvider provider, string id) => new Query (provider).AppendQueryLinkWithClause (IdClause.CreateWithExpectedIdName (id));

		static T Service<T> (IDependencyProvider provider) where T : class, IJavaObject =>
			provider.GetSingleton (Java.Lang.Class.FromType (typeof (T))).JavaCast<T> ();

		class Listener : Java.Lang.Object, IPrepareWebViewListener {
			public readonly List<object> Prepared = new List<object> ();
			/// <summary>
			/// The handle is dereferenced to the underlying view so the test can compare it with
			/// Assert.Same against page.
			/// </summary>
			public void OnWebViewPrepared (Android.Webkit.WebView p0) => Prepared.Add (Jvm.Vm.Deref (p0.Handle));
		}

		[Fact]
		public void WebViewsRunScriptInTheirPageAndPreparedViewsAreTold ()
		{
			var (provider, page) = Start ();
			var web = provider.Get (Java.Lang.Class.FromType (typeof (IWebAutomation))).JavaCast<IWebAutomation> ();
			var byQuery = WebView.CreateWithFindable (provider, ById (provider, "page"));
			// The wrapper built from the query controls the very WebView on the screen.
			Assert.Same (page, Jvm.Vm.Deref (byQuery.NativeControl.Handle));
			Assert.Equal ("3", web.EvaluateJavascript (byQuery.JavaCast<IWebAutomationWebViewWrapper> (), "items.length"));
			Assert.Equal ("Hello, web", web.EvaluateJavascript (byQuery.JavaCast<IWebAutomationWebViewWrapper> (), "greet ('web')"));
			var byId = WebView.CreateWithIdentifier (provider, "page").JavaCast<IWebAutomationWebViewWrapper> ();
			// push returns the new length, 3 + 1 = 4. The page keeps this state, so the next
			// wrapper reads the array with "d" as JSON text.
			Assert.Equal ("4", byId.EvaluateJavascript ("items.push ('d')"));
			Assert.Equal ("[\"a\",\"b\",\"c\",\"d\"]", new WebView.BuilderImpl (provider).CreateWithFindable (ById (provider, "page")).JavaCast<IWebAutomationWebViewWrapper> ().EvaluateJavascript ("items"));
			// A script that yields undefined comes back as null.
			Assert.Null (byId.EvaluateJavascript ("void 0"));
			Assert.Same (page, Jvm.Vm.Deref (new WebView.BuilderImpl (provider).CreateWithIdentifier ("page").NativeControl.Handle));
			// With a null id, GetNativeControl locates the view through the query.
			Assert.Same (page, Jvm.Vm.Deref (WebView.GetNativeControl (provider, null, ById (provider, "page")).Handle));

			var listener = new Listener ();
			provider.GetSingleton (Java.Lang.Class.FromType (typeof (IApplication))).JavaCast<IApplicationInternal> ().AddPrepareWebviewListener (listener);
			WebView.PrepareWebView (provider, byQuery.NativeControl);
			// The listener is told exactly once, and it is given the page.
			Assert.Same (page, Assert.Single (listener.Prepared));

			var callback = Java.Lang.Object.GetObject<JavaScriptRecCallback> (Jvm.Vm.NewRef (new com.telerik.testing.api.JavaScriptRecCallback ()), JniHandleOwnership.TransferLocalRef);
			// The callback list is static and may already hold entries, so the size is taken first
			// and Add is checked as growing it by one.
			var size = JavaScriptCallBackList.Size ();
			JavaScriptCallBackList.Add ("recorder", callback);
			Assert.Same (callback, JavaScriptCallBackList.Get ("recorder"));
			Assert.Null (JavaScriptCallBackList.Get ("no such callback"));
			Assert.Equal (size + 1, JavaScriptCallBackList.Size ());
		}

		[Fact]
		public void AScriptThatFailsRaisesJavascriptException ()
		{
			var (provider, _) = Start ();
			var page = WebView.CreateWithIdentifier (provider, "page").JavaCast<IWebAutomationWebViewWrapper> ();
			// A call to an undefined function surfaces as a JavascriptException whose message
			// names the ReferenceError.
			Assert.Contains ("ReferenceError", Assert.Throws<JavascriptException> (() => page.EvaluateJavascript ("missing ()")).Message);
			Assert.Equal ("Error: out of stock", Assert.Throws<JavascriptException> (() => page.EvaluateJavascript ("throw new Error ('out of stock')")).Message);
			// After the failed scripts, the same page still runs scripts.
			Assert.Equal ("3", page.EvaluateJavascript ("items.length"));
		}

		/// <summary>
		/// The registered Java name matches the metadata string that Start writes.
		/// </summary>
		[Register ("com/example/app/PageAutomation")]
		class PageAutomation : Java.Lang.Object, IWebViewAutomationExtension {
			public static readonly List<string> Calls = new List<string> ();
			public Java.Lang.Class WebViewType => Java.Lang.Class.FromType (typeof (Android.Webkit.WebView));
			public IWebAutomationWebViewWrapper CreateWithFindable (Query p0) => new Wrapper ("query");
			public IWebAutomationWebViewWrapper CreateWithIdentifier (string p0) => new Wrapper ("id " + p0);
			public void Init (IDependencyProvider p0) => Calls.Add ("automation init");
		}

		class Wrapper : Java.Lang.Object, IWebAutomationWebViewWrapper {
			readonly string made;
			public Wrapper (string made) { this.made = made; }
			/// <summary>
			/// For "fail" this throws a JavascriptException, and for any other script it echoes how
			/// it was made and the script, without running JavaScript.
			/// </summary>
			public string EvaluateJavascript (string p0) => p0 == "fail" ? throw JavascriptException.CreateWithMessage ("cannot run " + p0) : made + ": " + p0;
		}

		[Register ("com/example/app/PagePreparation")]
		class PagePreparation : Java.Lang.Object, IPrepareWebViewExtension {
			public Java.Lang.Class WebViewType => Java.Lang.Class.FromType (typeof (Android.Webkit.WebView));
			/// <summary>
			/// This logs the simple class name of the instrumentation it is given.
			/// </summary>
			public void Init (Android.App.Instrumentation p0, IDependencyProvider p1) => PageAutomation.Calls.Add ("preparation init " + Jvm.Vm.ClassOf (Jvm.Vm.Deref (p0.Handle)).getSimpleName ());
			public void PrepareWebView (Android.Views.View p0) => PageAutomation.Calls.Add ("prepare " + Jvm.Vm.ClassOf (Jvm.Vm.Deref (p0.Handle)).getSimpleName ());
		}

		[Fact]
		public void TheAppsExtensionsMakeTheWrapperAndPrepareTheirKindOfView ()
		{
			var (provider, page) = Start ("com.example.app.PageAutomation", "com.example.app.PagePreparation");
			// The list is static and shared, so it is cleared before loading to keep only this
			// test's calls.
			PageAutomation.Calls.Clear ();
			var automation = Service<IWebViewAutomationExtensionManager> (provider);
			var preparation = Service<IPrepareWebViewExtensionManager> (provider);
			automation.LoadExtensions ();
			preparation.LoadExtensions ();
			// The log order follows the order of the two LoadExtensions calls.
			Assert.Equal (new [] { "automation init", "preparation init MobileTestingInstrumentation" }, PageAutomation.Calls);
			var view = WebView.GetNativeControl (provider, "page", null);
			Assert.IsType<PageAutomation> (automation.GetExtensionForView (view));

			var web = provider.Get (Java.Lang.Class.FromType (typeof (IWebAutomation))).JavaCast<IWebAutomation> ();
			// With the extension loaded, the wrapper comes from PageAutomation, so the result is
			// "query: " plus the script rather than the page's value.
			Assert.Equal ("query: items.length", web.EvaluateJavascript (WebView.CreateWithFindable (provider, ById (provider, "page")).JavaCast<IWebAutomationWebViewWrapper> (), "items.length"));
			var byId = WebView.CreateWithIdentifier (provider, "page").JavaCast<IWebAutomationWebViewWrapper> ();
			Assert.Equal ("id page: 1 + 1", byId.EvaluateJavascript ("1 + 1"));
			// The extension's JavascriptException reaches the caller with its own message.
			Assert.Equal ("cannot run fail", Assert.Throws<JavascriptException> (() => byId.EvaluateJavascript ("fail")).Message);

			WebView.PrepareWebView (provider, view);
			// [^1] is the last entry. PrepareWebView reached the preparation extension with the
			// page view, whose simple name is WebView.
			Assert.Equal ("prepare WebView", PageAutomation.Calls [^1]);
		}

		[Fact]
		public void AViewThatIsNoWebViewHasNoExtensionAndNoWebView ()
		{
			var (provider, _) = Start ("com.example.app.PageAutomation");
			var automation = Service<IWebViewAutomationExtensionManager> (provider);
			automation.LoadExtensions ();
			var title = ById (provider, "title");
			// The title is a TextView and does not match the extension's WebViewType, so no
			// extension is found.
			Assert.Null (automation.GetExtensionForView (title.EvaluateQuery ()));
			var e = Assert.Throws<UnsupportedControlException> (() => WebView.CreateWithFindable (provider, title));
			// The exception carries the query it was given.
			Assert.Equal (title, e.Query);
			Assert.Contains ("android.widget.TextView is not a web view", e.Message);
			// An id that matches no view raises ControlNotFoundException.
			Assert.Throws<ControlNotFoundException> (() => WebView.CreateWithIdentifier (provider, "no such view"));
		}
	}
}
