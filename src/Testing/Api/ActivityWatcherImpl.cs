/*
 * Binds the Java ActivityWatcherImpl class so managed code can create one, read the current
 * activity and a text screenshot of it, start and stop watching a context's activities, and add or
 * remove change listeners. Each managed member calls its Java method through _members, keyed by
 * method name and JNI signature, turning arguments into handles and results back into peers or
 * strings. The n_ methods and their cached delegates carry calls the other way, when Java invokes
 * a method that a managed subclass overrides. The ActivityChange event is built on AddListener and
 * RemoveListener, with the Java listener it registers held in a weak reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Content.Pm;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Telerik.Testing.Api
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='ActivityWatcherImpl']"
	[global::Android.Runtime.Register("com/telerik/testing/api/ActivityWatcherImpl", DoNotGenerateAcw=true)]
	public class ActivityWatcherImpl : global::Java.Lang.Object, global::Com.Telerik.Testing.Api.IActivityWatcher {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='ActivityWatcherImpl.ActivityWatcherRunnable']"
		[global::Android.Runtime.Register("com/telerik/testing/api/ActivityWatcherImpl$ActivityWatcherRunnable", DoNotGenerateAcw=true)]
		public class ActivityWatcherRunnable : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			/// <summary>
			/// Peer members for the nested Java class, used by run and by the runtime's type
			/// checks.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testing/api/ActivityWatcherImpl$ActivityWatcherRunnable", typeof (ActivityWatcherRunnable));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Handle of the nested Java class itself, taken from the peer members rather than from
			/// any instance.
			/// </summary>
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
				// InvokeVirtualVoidMethod picks a virtual or a non-virtual call from the peer's
				// actual type, so a managed override is not called back into itself.
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
				} finally {
				}
			}

			static Delegate cb_run;
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			/// <summary>
			/// Entry point from Java: it finds the managed peer without taking over the caller's
			/// reference and runs its Run, which may be an override.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Telerik.Testing.Api.ActivityWatcherImpl.ActivityWatcherRunnable __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.ActivityWatcherImpl.ActivityWatcherRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java object; ownership of the handle follows
			/// transfer.
			/// </summary>
			protected ActivityWatcherRunnable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Peer members shared by every member below; each key is the Java method name, a dot, then
		/// its JNI signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testing/api/ActivityWatcherImpl", typeof (ActivityWatcherImpl));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='ActivityWatcherImpl']/constructor[@name='ActivityWatcherImpl' and count(parameter)=1 and parameter[1][@type='com.telerik.testing.DependencyProvider']]"
		[Register (".ctor", "(Lcom/telerik/testing/DependencyProvider;)V", "")]
		public unsafe ActivityWatcherImpl (global::Com.Telerik.Testing.IDependencyProvider p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set only when a Java object exists for this peer; construction
			// then stops so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null provider is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// GetType() is passed so that a managed subclass is created as its own Java type,
				// not as the base class.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", GetType (), __args);
				// The new object's local reference passes to this peer between the two
				// construction steps; FinishCreateInstance completes construction with the same
				// arguments.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", this, __args);
			} finally {
				// Keeps the provider's managed peer alive until the Java call has used its handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Built once on first request. The Register attribute on getCurrentActivity names this
		/// method, so the runtime can find it when a subclass overrides CurrentActivity.
		/// </summary>
		static Delegate cb_getCurrentActivity;
		static Delegate GetGetCurrentActivityHandler ()
		{
			if (cb_getCurrentActivity == null)
				cb_getCurrentActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentActivity);
			return cb_getCurrentActivity;
		}

		/// <summary>
		/// Java calls this when getCurrentActivity runs on a managed subclass; the result goes back
		/// as a new local reference, which Java then owns.
		/// </summary>
		static IntPtr n_GetCurrentActivity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telerik.Testing.Api.ActivityWatcherImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.ActivityWatcherImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentActivity);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='ActivityWatcherImpl']/method[@name='getCurrentActivity' and count(parameter)=0]"
		public unsafe virtual global::Android.App.Activity CurrentActivity
		{
			[Register ("getCurrentActivity", "()Landroid/app/Activity;", "GetGetCurrentActivityHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCurrentActivity.()Landroid/app/Activity;", this, null);
					// TransferLocalRef gives the returned local reference to the peer; a null Java
					// result comes back as null.
					return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached in the same way as the CurrentActivity handler, for overrides of
		/// ScreenshotOfCurrentActivity.
		/// </summary>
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
			// The managed string is turned into a new Java string for the caller.
			return JNIEnv.NewString (__this.ScreenshotOfCurrentActivity);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='ActivityWatcherImpl']/method[@name='getScreenshotOfCurrentActivity' and count(parameter)=0]"
		public unsafe virtual string ScreenshotOfCurrentActivity
		{
			[Register ("getScreenshotOfCurrentActivity", "()Ljava/lang/String;", "GetGetScreenshotOfCurrentActivityHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getScreenshotOfCurrentActivity.()Ljava/lang/String;", this, null);
					// Converts the Java string to a managed one and releases the local reference
					// it came in.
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
				// A null listener goes through as a null reference. The KeepAlive below keeps the
				// listener's peer alive until the call has used its handle.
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
			// The listener reference is looked up, not taken over, since the Java caller still
			// holds it.
			global::Com.Telerik.Testing.Api.IActivityChangeListener p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.IActivityChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddListener (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='ActivityWatcherImpl']/method[@name='removeListener' and count(parameter)=1 and parameter[1][@type='com.telerik.testing.api.ActivityChangeListener']]"
		[Register ("removeListener", "(Lcom/telerik/testing/api/ActivityChangeListener;)V", "GetRemoveListener_Lcom_telerik_testing_api_ActivityChangeListener_Handler")]
		public unsafe virtual void RemoveListener (global::Com.Telerik.Testing.Api.IActivityChangeListener p0)
		{
			// Same argument handling as AddListener, for the Java removeListener.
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
				// The context's handle is passed on unchanged; the Java watcher starts on that
				// context.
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
				// Takes no arguments, so null stands in for the argument block.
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

		/// <summary>
		/// Static, unlike the invokers' per-instance class references: it is the
		/// ActivityWatcherImpl class itself, taken from the peer members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and the managed type this binding
		/// covers; the runtime compares them with a peer's actual type when choosing how to
		/// dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java ActivityWatcherImpl without creating a new
		/// one.
		/// </summary>
		protected ActivityWatcherImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Weak reference to the listener made for ActivityChange. EventHelper reuses that listener
		/// while it is alive and makes a new one otherwise.
		/// </summary>
		WeakReference weak_implementor_AddListener;

		public event EventHandler<global::Com.Telerik.Testing.Api.ActivityChangeEventArgs> ActivityChange {
			add {
				// Adding a handler reuses the held listener, or creates one and registers it
				// through AddListener, then attaches the handler to it.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Telerik.Testing.Api.IActivityChangeListener, global::Com.Telerik.Testing.Api.IActivityChangeListenerImplementor>(
						ref weak_implementor_AddListener,
						__CreateIActivityChangeListenerImplementor,
						AddListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removing detaches the handler. Once the listener has no handlers left, as
				// __IsEmpty reports, it is unregistered through RemoveListener.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Telerik.Testing.Api.IActivityChangeListener, global::Com.Telerik.Testing.Api.IActivityChangeListenerImplementor>(
						ref weak_implementor_AddListener,
						global::Com.Telerik.Testing.Api.IActivityChangeListenerImplementor.__IsEmpty,
						__v => RemoveListener (__v),
						__h => __h.Handler -= value);
			}
		}

		global::Com.Telerik.Testing.Api.IActivityChangeListenerImplementor __CreateIActivityChangeListenerImplementor()
		{
			// Builds the listener with this watcher passed in; in the code shown, only the add
			// path of ActivityChange calls it.
			return new global::Com.Telerik.Testing.Api.IActivityChangeListenerImplementor (this);
		}
	}
}
