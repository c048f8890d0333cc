/*
 * Exposes the Java CacheFileContract to managed code: string constants for a content provider's
 * authority, item MIME type and cache paths, plus four Uri values read from the Java class's
 * static fields. The string values are C# constants, so callers receive them at compile time. Each
 * Uri getter asks Java for the field's current value and wraps it in a new Android.Net.Uri. A
 * public constructor creates a new Java instance, and an internal one wraps an existing handle.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Content.Pm;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Telerik.Testing.Executionagent.Provider
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testing.executionagent.provider']/class[@name='CacheFileContract']"
	[global::Android.Runtime.Register("com/telerik/testing/executionagent/provider/CacheFileContract", DoNotGenerateAcw=true)]
	public sealed class CacheFileContract : global::Java.Lang.Object {

		/// <summary>
		/// Static field reads and instance creation both go through this lookup table for the Java
		/// class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testing/executionagent/provider/CacheFileContract", typeof (CacheFileContract));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Runtime.CompilerServices.CompilerGenerated][Register ("CONTENT_AUTHORITY")]
		public const global::System.String ContentAuthority = (global::System.String) "com.telerik.testing.executionagent.provider";
		[global::System.Runtime.CompilerServices.CompilerGenerated][Register ("CONTENT_TYPE_ITEM")]
		public const global::System.String ContentTypeItem = (global::System.String) "vnd.android.cursor.item/vnd.com.telerik.testing.executionagent.provider.cache";
		[global::System.Runtime.CompilerServices.CompilerGenerated][Register ("PATH_DEFAULT")]
		public const global::System.String PathDefault = (global::System.String) "cache/0";
		[global::System.Runtime.CompilerServices.CompilerGenerated][Register ("PATH_IMAGE")]
		public const global::System.String PathImage = (global::System.String) "cache/image";
		[global::System.Runtime.CompilerServices.CompilerGenerated][Register ("PATH_RECORDING")]
		public const global::System.String PathRecording = (global::System.String) "cache/recording";
		[global::System.Runtime.CompilerServices.CompilerGenerated][Register ("PATH_RESULT")]
		public const global::System.String PathResult = (global::System.String) "cache/result";

		[Register ("CONTENT_URI_DEFAULT")]
		public static global::Android.Net.Uri ContentUriDefault
		{
			get {
				const string __id = "CONTENT_URI_DEFAULT.Landroid/net/Uri;";
				// The field key joins the Java field name and its JNI type with a dot; the value
				// comes back as a local reference.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives the Uri wrapper ownership of that reference, so each read
				// yields a separate wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CONTENT_URI_IMAGE")]
		public static global::Android.Net.Uri ContentUriImage
		{
			get {
				const string __id = "CONTENT_URI_IMAGE.Landroid/net/Uri;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CONTENT_URI_RECORDING")]
		public static global::Android.Net.Uri ContentUriRecording
		{
			get {
				const string __id = "CONTENT_URI_RECORDING.Landroid/net/Uri;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CONTENT_URI_RESULT")]
		public static global::Android.Net.Uri ContentUriResult
		{
			get {
				const string __id = "CONTENT_URI_RESULT.Landroid/net/Uri;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telerik.testing.executionagent.provider']/class[@name='CacheFileContract']/constructor[@name='CacheFileContract' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CacheFileContract ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the runtime has already tied this object to a Java instance, construction stops
			// here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The no-argument signature takes a null argument array, and GetType() selects the
				// Java class registered for the runtime type.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so only this assembly can wrap an existing Java instance; the transfer value
		/// decides who releases the handle.
		/// </summary>
		internal CacheFileContract (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
