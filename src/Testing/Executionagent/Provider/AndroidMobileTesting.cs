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
				// Each get reads the static field again and wraps a fresh local reference. Cache
				// the result if it is read in a tight loop rather than re-reading it.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives the local reference from GetObjectValue to the wrapper,
				// which then owns and releases it.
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
			// A non-zero Handle here means a Java peer already exists and this object is only
			// being bound to it. Creating a second Java instance would orphan the first one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed rather than typeof(CacheFileContract) so that the peer type
				// matches the runtime type. The class is sealed, so here both are the same.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be set between StartCreateInstance and FinishCreateInstance.
				// Finish runs the Java constructor on the object bound here, so reversing the
				// order leaves nothing to construct.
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
		/// Used by the runtime to wrap a Java instance that already exists. It does not call any
		/// Java constructor.
		/// </summary>
		internal CacheFileContract (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testing.executionagent.provider']/class[@name='CacheFileHelper']"
	[global::Android.Runtime.Register("com/telerik/testing/executionagent/provider/CacheFileHelper", DoNotGenerateAcw=true)]
	public sealed class CacheFileHelper : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testing/executionagent/provider/CacheFileHelper", typeof (CacheFileHelper));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.executionagent.provider']/class[@name='CacheFileHelper']/method[@name='read' and count(parameter)=2 and parameter[1][@type='android.content.ContentResolver'] and parameter[2][@type='com.telerik.testing.executionagent.provider.CacheFileHelper.CacheId']]"
		[Register ("read", "(Landroid/content/ContentResolver;Lcom/telerik/testing/executionagent/provider/CacheFileHelper$CacheId;)Ljava/lang/String;", "")]
		public static unsafe global::System.String Read (global::Android.Content.ContentResolver p0, global::Com.Telerik.Testing.Executionagent.Provider.CacheFileHelper.CacheId p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null resolver or id reaches Java as a null reference. Whatever happens next is
				// decided on the Java side, not here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("read.(Landroid/content/ContentResolver;Lcom/telerik/testing/executionagent/provider/CacheFileHelper$CacheId;)Ljava/lang/String;", __args);
				// The returned local reference is handed over and released by GetString. A Java
				// null comes back as a C# null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive holds the managed wrappers until the Java call returns. Otherwise the
				// collector could finalize them and release the handles passed in __args while
				// Java still uses them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.executionagent.provider']/class[@name='CacheFileHelper']/method[@name='write' and count(parameter)=3 and parameter[1][@type='android.content.ContentResolver'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.telerik.testing.executionagent.provider.CacheFileHelper.CacheId']]"
		[Register ("write", "(Landroid/content/ContentResolver;Ljava/lang/String;Lcom/telerik/testing/executionagent/provider/CacheFileHelper$CacheId;)V", "")]
		public static unsafe void Write (global::Android.Content.ContentResolver p0, string p1, global::Com.Telerik.Testing.Executionagent.Provider.CacheFileHelper.CacheId p2)
		{
			// The Java string is a local reference owned by this method. It is deleted in finally
			// so it does not leak when the invoke throws. A null p1 reaches Java as null.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.StaticMethods.InvokeVoidMethod ("write.(Landroid/content/ContentResolver;Ljava/lang/String;Lcom/telerik/testing/executionagent/provider/CacheFileHelper$CacheId;)V", __args);
			} finally {
				// Only native_p1 is deleted. p0 and p2 are wrapped managed peers whose references
				// belong to those objects, so they are kept alive instead of freed.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testing.executionagent.provider']/class[@name='CacheFileHelper.CacheId']"
		[Register ("com/telerik/testing/executionagent/provider/CacheFileHelper$CacheId", DoNotGenerateAcw=true)]
		public sealed class CacheId : global::Java.Lang.Enum {

			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testing/executionagent/provider/CacheFileHelper$CacheId", typeof (CacheId));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java enum constants are read from static fields on every access. Compare them with
			/// Equals or by ToInt rather than by managed reference identity unless the runtime is
			/// known to reuse wrappers.
			/// </summary>
			[Register ("DEFAULT")]
			public static global::Com.Telerik.Testing.Executionagent.Provider.CacheFileHelper.CacheId Default {
				get {
					const string __id = "DEFAULT.Lcom/telerik/testing/executionagent/provider/CacheFileHelper$CacheId;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Executionagent.Provider.CacheFileHelper.CacheId> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("IMAGE")]
			public static global::Com.Telerik.Testing.Executionagent.Provider.CacheFileHelper.CacheId Image {
				get {
					const string __id = "IMAGE.Lcom/telerik/testing/executionagent/provider/CacheFileHelper$CacheId;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Executionagent.Provider.CacheFileHelper.CacheId> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("RECORDING")]
			public static global::Com.Telerik.Testing.Executionagent.Provider.CacheFileHelper.CacheId Recording {
				get {
					const string __id = "RECORDING.Lcom/telerik/testing/executionagent/provider/CacheFileHelper$CacheId;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Executionagent.Provider.CacheFileHelper.CacheId> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("RESULT")]
			public static global::Com.Telerik.Testing.Executionagent.Provider.CacheFileHelper.CacheId Result {
				get {
					const string __id = "RESULT.Lcom/telerik/testing/executionagent/provider/CacheFileHelper$CacheId;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Executionagent.Provider.CacheFileHelper.CacheId> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.executionagent.provider']/class[@name='CacheFileHelper.CacheId']/method[@name='fromInt' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("fromInt", "(I)Lcom/telerik/testing/executionagent/provider/CacheFileHelper$CacheId;", "")]
			public static unsafe global::Com.Telerik.Testing.Executionagent.Provider.CacheFileHelper.CacheId FromInt (int p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("fromInt.(I)Lcom/telerik/testing/executionagent/provider/CacheFileHelper$CacheId;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Executionagent.Provider.CacheFileHelper.CacheId> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.executionagent.provider']/class[@name='CacheFileHelper.CacheId']/method[@name='toInt' and count(parameter)=1 and parameter[1][@type='com.telerik.testing.executionagent.provider.CacheFileHelper.CacheId']]"
			[Register ("toInt", "(Lcom/telerik/testing/executionagent/provider/CacheFileHelper$CacheId;)I", "")]
			public static unsafe int ToInt (global::Com.Telerik.Testing.Executionagent.Provider.CacheFileHelper.CacheId p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null id is passed through as a null reference, and the Java side decides
					// how toInt treats it.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					var __rm = _members.StaticMethods.InvokeInt32Method ("toInt.(Lcom/telerik/testing/executionagent/provider/CacheFileHelper$CacheId;)I", __args);
					return __rm;
				} finally {
					GC.KeepAlive (p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.executionagent.provider']/class[@name='CacheFileHelper.CacheId']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/telerik/testing/executionagent/provider/CacheFileHelper$CacheId;", "")]
			public static unsafe global::Com.Telerik.Testing.Executionagent.Provider.CacheFileHelper.CacheId ValueOf (string p0)
			{
				// NewString makes a local reference that is freed in finally whether or not
				// valueOf throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/telerik/testing/executionagent/provider/CacheFileHelper$CacheId;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Executionagent.Provider.CacheFileHelper.CacheId> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.executionagent.provider']/class[@name='CacheFileHelper.CacheId']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/telerik/testing/executionagent/provider/CacheFileHelper$CacheId;", "")]
			public static unsafe global::Com.Telerik.Testing.Executionagent.Provider.CacheFileHelper.CacheId[] Values ()
			{
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/telerik/testing/executionagent/provider/CacheFileHelper$CacheId;", null);
					// The Java array is copied into a managed array and its local reference is
					// released by GetArray, so changes to the result do not reach Java.
					return (global::Com.Telerik.Testing.Executionagent.Provider.CacheFileHelper.CacheId[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Telerik.Testing.Executionagent.Provider.CacheFileHelper.CacheId));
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

			internal CacheId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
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

		internal CacheFileHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Com.Telerik.Testing.Api
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='ActivityWatcherImpl']"
	[global::Android.Runtime.Register("com/telerik/testing/api/ActivityWatcherImpl", DoNotGenerateAcw=true)]
	public class ActivityWatcherImpl : global::Java.Lang.Object, global::Com.Telerik.Testing.Api.IActivityWatcher {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='ActivityWatcherImpl.ActivityWatcherRunnable']"
		[global::Android.Runtime.Register("com/telerik/testing/api/ActivityWatcherImpl$ActivityWatcherRunnable", DoNotGenerateAcw=true)]
		public class ActivityWatcherRunnable : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testing/api/ActivityWatcherImpl$ActivityWatcherRunnable", typeof (ActivityWatcherRunnable));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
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

			// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='ActivityWatcherImpl.ActivityWatcherRunnable']/method[@name='run' and count(parameter)=0]"
			[Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				try {
					// InvokeVirtualVoidMethod uses a non-virtual call when the runtime type is
					// this bound type. That keeps a managed override that calls base from looping
					// back into itself through Java.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Each callback delegate is created lazily on first registration and then reused. It
			/// stays in a static field so it is not collected while Java still holds the native
			/// function pointer.
			/// </summary>
			static Delegate cb_run;
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			/// <summary>
			/// Java calls this entry point when it invokes run() on an object that has a managed
			/// subclass. Dispatch goes through the virtual Run so an override handles it.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer is used because the this-reference belongs to the JNI call frame
				// and must not be freed by the wrapper.
				global::Com.Telerik.Testing.Api.ActivityWatcherImpl.ActivityWatcherRunnable __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.ActivityWatcherImpl.ActivityWatcherRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}

			protected ActivityWatcherRunnable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testing/api/ActivityWatcherImpl", typeof (ActivityWatcherImpl));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='ActivityWatcherImpl']/constructor[@name='ActivityWatcherImpl' and count(parameter)=1 and parameter[1][@type='com.telerik.testing.DependencyProvider']]"
		[Register (".ctor", "(Lcom/telerik/testing/DependencyProvider;)V", "")]
		public unsafe ActivityWatcherImpl (global::Com.Telerik.Testing.IDependencyProvider p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Casting to Java.Lang.Object reaches Handle through the interface type. It
				// assumes the provider is a Java peer, and any other implementation fails the
				// cast.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// __args is passed to Finish as well as Start because the Java constructor runs in
				// Finish and needs the same argument.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", this, __args);
			} finally {
				// p0 is kept alive until the constructor has run, since only its raw handle is
				// held in __args.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_getCurrentActivity;
		static Delegate GetGetCurrentActivityHandler ()
		{
			if (cb_getCurrentActivity == null)
				cb_getCurrentActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentActivity);
			return cb_getCurrentActivity;
		}

		static IntPtr n_GetCurrentActivity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telerik.Testing.Api.ActivityWatcherImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.ActivityWatcherImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The activity is returned as a new local reference that the JNI caller takes over. A
			// null activity becomes a null handle.
			return JNIEnv.ToLocalJniHandle (__this.CurrentActivity);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='ActivityWatcherImpl']/method[@name='getCurrentActivity' and count(parameter)=0]"
		public unsafe virtual global::Android.App.Activity CurrentActivity
		{
			[Register ("getCurrentActivity", "()Landroid/app/Activity;", "GetGetCurrentActivityHandler")]
			get {
				// The getter goes through Java every time, so the activity may differ between two
				// reads.
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCurrentActivity.()Landroid/app/Activity;", this, null);
					return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getScreenshotOfCurrentActivity;
		static Delegate GetGetScreenshotOfCurrentActivityHandler ()
		{
			if (cb_getScreenshotOfCurrentActivity == null)
				cb_getScreenshotOfCurrentActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScreenshotOfCurrentActivity);
			return cb_getScreenshotOfCurrentActivity;
		}

		static IntPtr n_GetScreenshotOfCurrentActivity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telerik.Testing.Api.ActivityWatcherImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.ActivityWatcherImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned string is a new local reference handed to Java, so it is not deleted
			// here.
			return JNIEnv.NewString (__this.ScreenshotOfCurrentActivity);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='ActivityWatcherImpl']/method[@name='getScreenshotOfCurrentActivity' and count(parameter)=0]"
		public unsafe virtual string ScreenshotOfCurrentActivity
		{
			[Register ("getScreenshotOfCurrentActivity", "()Ljava/lang/String;", "GetGetScreenshotOfCurrentActivityHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getScreenshotOfCurrentActivity.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='ActivityWatcherImpl']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='com.telerik.testing.api.ActivityChangeListener']]"
		[Register ("addListener", "(Lcom/telerik/testing/api/ActivityChangeListener;)V", "GetAddListener_Lcom_telerik_testing_api_ActivityChangeListener_Handler")]
		public unsafe virtual void AddListener (global::Com.Telerik.Testing.Api.IActivityChangeListener p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addListener.(Lcom/telerik/testing/api/ActivityChangeListener;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_addListener_Lcom_telerik_testing_api_ActivityChangeListener_;
		static Delegate GetAddListener_Lcom_telerik_testing_api_ActivityChangeListener_Handler ()
		{
			if (cb_addListener_Lcom_telerik_testing_api_ActivityChangeListener_ == null)
				cb_addListener_Lcom_telerik_testing_api_ActivityChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddListener_Lcom_telerik_testing_api_ActivityChangeListener_);
			return cb_addListener_Lcom_telerik_testing_api_ActivityChangeListener_;
		}

		static void n_AddListener_Lcom_telerik_testing_api_ActivityChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Testing.Api.ActivityWatcherImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.ActivityWatcherImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener argument is wrapped without taking ownership because the reference
			// belongs to Java's call frame.
			global::Com.Telerik.Testing.Api.IActivityChangeListener p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.IActivityChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddListener (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='ActivityWatcherImpl']/method[@name='removeListener' and count(parameter)=1 and parameter[1][@type='com.telerik.testing.api.ActivityChangeListener']]"
		[Register ("removeListener", "(Lcom/telerik/testing/api/ActivityChangeListener;)V", "GetRemoveListener_Lcom_telerik_testing_api_ActivityChangeListener_Handler")]
		public unsafe virtual void RemoveListener (global::Com.Telerik.Testing.Api.IActivityChangeListener p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeListener.(Lcom/telerik/testing/api/ActivityChangeListener;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_removeListener_Lcom_telerik_testing_api_ActivityChangeListener_;
		static Delegate GetRemoveListener_Lcom_telerik_testing_api_ActivityChangeListener_Handler ()
		{
			if (cb_removeListener_Lcom_telerik_testing_api_ActivityChangeListener_ == null)
				cb_removeListener_Lcom_telerik_testing_api_ActivityChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveListener_Lcom_telerik_testing_api_ActivityChangeListener_);
			return cb_removeListener_Lcom_telerik_testing_api_ActivityChangeListener_;
		}

		static void n_RemoveListener_Lcom_telerik_testing_api_ActivityChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Testing.Api.ActivityWatcherImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.ActivityWatcherImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telerik.Testing.Api.IActivityChangeListener p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.IActivityChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListener (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='ActivityWatcherImpl']/method[@name='startWatchingActivitiesInContext' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("startWatchingActivitiesInContext", "(Landroid/content/Context;)V", "GetStartWatchingActivitiesInContext_Landroid_content_Context_Handler")]
		public unsafe virtual void StartWatchingActivitiesInContext (global::Android.Content.Context p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A null context is forwarded as a null reference, and the Java method decides the
				// outcome.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("startWatchingActivitiesInContext.(Landroid/content/Context;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_startWatchingActivitiesInContext_Landroid_content_Context_;
		static Delegate GetStartWatchingActivitiesInContext_Landroid_content_Context_Handler ()
		{
			if (cb_startWatchingActivitiesInContext_Landroid_content_Context_ == null)
				cb_startWatchingActivitiesInContext_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartWatchingActivitiesInContext_Landroid_content_Context_);
			return cb_startWatchingActivitiesInContext_Landroid_content_Context_;
		}

		static void n_StartWatchingActivitiesInContext_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Testing.Api.ActivityWatcherImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.ActivityWatcherImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartWatchingActivitiesInContext (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='ActivityWatcherImpl']/method[@name='stopWatching' and count(parameter)=0]"
		[Register ("stopWatching", "()V", "GetStopWatchingHandler")]
		public unsafe virtual void StopWatching ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("stopWatching.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_stopWatching;
		static Delegate GetStopWatchingHandler ()
		{
			if (cb_stopWatching == null)
				cb_stopWatching = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopWatching);
			return cb_stopWatching;
		}

		static void n_StopWatching (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telerik.Testing.Api.ActivityWatcherImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.ActivityWatcherImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopWatching ();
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

		protected ActivityWatcherImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		WeakReference weak_implementor_AddListener;

		public event EventHandler<global::Com.Telerik.Testing.Api.ActivityChangeEventArgs> ActivityChange {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Telerik.Testing.Api.IActivityChangeListener, global::Com.Telerik.Testing.Api.IActivityChangeListenerImplementor>(
						ref weak_implementor_AddListener,
						__CreateIActivityChangeListenerImplementor,
						AddListener,
						__h => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Telerik.Testing.Api.IActivityChangeListener, global::Com.Telerik.Testing.Api.IActivityChangeListenerImplementor>(
						ref weak_implementor_AddListener,
						global::Com.Telerik.Testing.Api.IActivityChangeListenerImplementor.__IsEmpty,
						__v => RemoveListener (__v),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Builds the implementor that lets this watcher be handed to code expecting an activity
		/// change listener.
		/// </summary>
		global::Com.Telerik.Testing.Api.IActivityChangeListenerImplementor __CreateIActivityChangeListenerImplementor()
		{
			return new global::Com.Telerik.Testing.Api.IActivityChangeListenerImplementor (this);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='ControlNotFoundException']"
	[global::Android.Runtime.Register("com/telerik/testing/api/ControlNotFoundException", DoNotGenerateAcw=true)]
	public class ControlNotFoundException : global::Java.Lang.Exception {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testing/api/ControlNotFoundException", typeof (ControlNotFoundException));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='ControlNotFoundException']/constructor[@name='ControlNotFoundException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.telerik.testing.api.query.Query']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/telerik/testing/api/query/Query;)V", "")]
		public unsafe ControlNotFoundException (string p0, global::Com.Telerik.Testing.Api.Query.Query p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The message string is a local reference released in finally, where p1 is also kept
			// alive until construction returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The query is read through its Handle directly. A null query is passed to Java as
				// null.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/telerik/testing/api/query/Query;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/telerik/testing/api/query/Query;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='ControlNotFoundException']/field[@name='query']"
		[Register ("query")]
		public global::Com.Telerik.Testing.Api.Query.Query Query {
			get {
				const string __id = "query.Lcom/telerik/testing/api/query/Query;";
				// Reading the field gives a new local reference each time, and the wrapper below
				// takes ownership of it.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.Query> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "query.Lcom/telerik/testing/api/query/Query;";
				// Setting the field needs a temporary local reference, which is deleted after
				// SetValue so repeated sets do not fill the local reference table. A null value
				// clears the field.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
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
		/// This is used when a thrown Java exception is surfaced to managed code and needs a
		/// wrapper for an existing reference.
		/// </summary>
		protected ControlNotFoundException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
