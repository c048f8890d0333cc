/*
 * Binds the Java WebViewBase class to a managed wrapper that has no members of its own beyond the
 * type lookup, so a managed object can stand for an existing Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testing.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='WebViewBase']"
	[global::Android.Runtime.Register ("com/telerik/testing/api/WebViewBase", DoNotGenerateAcw=true)]
	public partial class WebViewBase : global::Java.Lang.Object {
		/// <summary>
		/// Type lookup table for WebViewBase; class_ref and ThresholdClass both read the class
		/// handle from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testing/api/WebViewBase", typeof (WebViewBase));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// WebView chains to this constructor.
		protected WebViewBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
