// Stand-in: the bound library's automation package com.telerik.testing.api.automation, as the in-process Java VM runs it.
namespace com.telerik.testing.api.automation {

	public interface WebAutomation {
		string evaluateJavascript (WebViewWrapper webView, string script);

		/// <summary>A web view whose page the automation runs script in: the library's WebView, or an app extension's wrapper.</summary>
		public interface WebViewWrapper {
			string evaluateJavascript (string script);
		}
	}

	public class WebAutomationImpl : java.lang.Object, WebAutomation {
		public WebAutomationImpl () {}

		public string evaluateJavascript (WebAutomation.WebViewWrapper webView, string script) => webView.evaluateJavascript (script);
	}
}
