/*
 * Exposes a Java view-walking interface to C#: each member's Register attribute binds it to a Java
 * method by name and JNI signature, and calls from C# go through the named invoker type. Next
 * returns a nullable View and Up a nullable crawler, so callers must handle null from either,
 * while the two getters are declared non-nullable.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testing.Api.Query {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testing.api.query']/interface[@name='ViewCrawler']"
	[Register ("com/telerik/testing/api/query/ViewCrawler", "", "Com.Telerik.Testing.Api.Query.IViewCrawlerInvoker")]
	public partial interface IViewCrawler : IJavaObject {

		/// <summary>
		/// Read-only binding of the Java getter getCurrentView; its JNI signature
		/// "()Landroid/view/View;" takes no arguments and returns a View.
		/// </summary>
		global::Android.Views.View CurrentView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api.query']/interface[@name='ViewCrawler']/method[@name='getCurrentView' and count(parameter)=0]"
			[Register ("getCurrentView", "()Landroid/view/View;", "GetGetCurrentViewHandler:Com.Telerik.Testing.Api.Query.IViewCrawlerInvoker, AndroidMobileTesting")]
			get;
		}

		/// <summary>
		/// Bound to getRoot with the same no-argument, View-returning signature; a C#
		/// implementation supplies only a getter.
		/// </summary>
		global::Android.Views.View Root {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api.query']/interface[@name='ViewCrawler']/method[@name='getRoot' and count(parameter)=0]"
			[Register ("getRoot", "()Landroid/view/View;", "GetGetRootHandler:Com.Telerik.Testing.Api.Query.IViewCrawlerInvoker, AndroidMobileTesting")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api.query']/interface[@name='ViewCrawler']/method[@name='next' and count(parameter)=0]"
		[Register ("next", "()Landroid/view/View;", "GetNextHandler:Com.Telerik.Testing.Api.Query.IViewCrawlerInvoker, AndroidMobileTesting")]
		global::Android.Views.View? Next ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api.query']/interface[@name='ViewCrawler']/method[@name='up' and count(parameter)=0]"
		[Register ("up", "()Lcom/telerik/testing/api/query/ViewCrawler;", "GetUpHandler:Com.Telerik.Testing.Api.Query.IViewCrawlerInvoker, AndroidMobileTesting")]
		Com.Telerik.Testing.Api.Query.IViewCrawler? Up ();
	}
}
