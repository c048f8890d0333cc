// Stand-in: Android's android.webkit classes, as the in-process Java VM runs them; a WebView's page runs its script in a JavaScript engine (Jint).
using System.Text.RegularExpressions;
using android.content;
using Jint;
using Jint.Native.Json;

namespace android.webkit {

	public interface ValueCallback {
		void onReceiveValue (object value);
	}

	/// <summary>Shows a page: its scripts run in the page's own JavaScript engine, where later script is evaluated too.</summary>
	public class WebView : android.view.View {
		Engine page = new Engine ();

		public WebView (Context context) : base (context) {}

		/// <summary>Loads the HTML page: a new script context, in which each of the page's script elements runs in order.</summary>
		public void loadData (string data, string mimeType, string encoding)
		{
			lock (this) {
				page = new Engine ();
				foreach (Match script in Regex.Matches (data ?? "", @"<script[^>]*>(.*?)</script>", RegexOptions.Singleline | RegexOptions.IgnoreCase))
					page.Execute (script.Groups [1].Value);
			}
		}

		/// <summary>Runs the script in the page and gives the callback its value as JSON ("null" for undefined, or when the script throws).</summary>
		public void evaluateJavascript (string script, ValueCallback resultCallback)
		{
			string json;
			lock (this) {
				try {
					var value = new JsonSerializer (page).Serialize (page.Evaluate (script));
					json = value.IsUndefined () ? "null" : value.ToString ();
				} catch (Jint.Runtime.JavaScriptException) {
					json = "null";
				} catch (Acornima.ParseErrorException) {
					json = "null";
				}
			}
			resultCallback?.onReceiveValue (json);
		}
	}
}
