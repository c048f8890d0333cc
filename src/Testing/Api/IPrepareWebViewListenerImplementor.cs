/*
 * Bridges a Java listener callback to a .NET event. The constructor creates the Java peer through
 * JNI and remembers a sender. When the peer reports a prepared WebView, the current Handler is
 * invoked with that sender and the view wrapped in PrepareWebViewEventArgs.
 */
using System;
using Android.Runtime;

namespace Com.Telerik.Testing.Api
{
	public class PrepareWebViewEventArgs : EventArgs
	{
		private Android.Webkit.WebView p0;

		public PrepareWebViewEventArgs (Android.Webkit.WebView p0)
		{
			this.p0 = p0;
		}

		public Android.Webkit.WebView P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/telerik/testing/api/PrepareWebViewListenerImplementor")]
	sealed class IPrepareWebViewListenerImplementor : global::Java.Lang.Object, global::Com.Telerik.Testing.Api.IPrepareWebViewListener
	{
		object sender;

		public EventHandler<PrepareWebViewEventArgs> Handler;

		public IPrepareWebViewListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/telerik/testing/api/PrepareWebViewListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public void OnWebViewPrepared (global::Android.Webkit.WebView p0)
		{
			// Copying to a local keeps a concurrent reset of Handler from causing a null
			// invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new PrepareWebViewEventArgs (p0));
		}

		internal static bool __IsEmpty (IPrepareWebViewListenerImplementor value)
		{
			// Throws if value is null.
			return value.Handler == null;
		}
	}
}
