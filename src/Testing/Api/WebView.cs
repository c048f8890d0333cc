/*
 * Binds a Java web-view wrapper class, its nested Builder interface and its BuilderImpl class to
 * managed code through JNI. Managed callers reach Java in one of two ways: through cached class
 * and method IDs, or through the shared _members tables. Arguments travel as raw handles in
 * stack-allocated arrays, and returned local references are wrapped as managed peers that take
 * ownership of them. Java reaches managed overrides through the static n_ callbacks, whose
 * delegates the Get...Handler methods named in the Register attributes create lazily.
 * IBuilderInvoker wraps Java objects that implement Builder but have no managed class, while
 * BuilderImpl wraps the Java implementation class and can create new Java instances of it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testing.Api
{
	/// <summary>
	/// <para>A wrapper class for the native WebView </para>
	/// </summary>
	/// <java-name>
	/// com/telerik/testing/api/WebView
	/// </java-name>
	[global::Android.Runtime.Register ("com/telerik/testing/api/WebView", DoNotGenerateAcw=true)]
	public class WebView : global::Com.Telerik.Testing.Api.WebViewBase {

		/// <summary>
		/// JNI class handle taken from _members; the static method-ID lookups below resolve against
		/// it, and the static initialiser of _members has run before any static member is used.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this peer takes over the given reference or leaves it with the caller.
		/// </summary>
		protected WebView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for n_GetNativeControl; it stays null until GetGetNativeControlHandler
		/// first runs and is reused after that, so only one delegate is made.
		/// </summary>
		static Delegate cb_getNativeControl;
#pragma warning disable 0169
		/// <summary>
		/// This method is named in the Register attribute on NativeControl, so the runtime can pass
		/// its delegate to Java when it registers native methods for a managed subclass that
		/// overrides the property.
		/// </summary>
		static Delegate GetGetNativeControlHandler ()
		{
			if (cb_getNativeControl == null)
				cb_getNativeControl = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetNativeControl));
			return cb_getNativeControl;
		}

		/// <summary>
		/// Entry point for Java calls to getNativeControl on an object with a managed peer. The
		/// peer is looked up without taking the caller's reference, the managed NativeControl
		/// (possibly an override) runs, and its result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetNativeControl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telerik.Testing.Api.WebView __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.WebView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NativeControl);
		}
#pragma warning restore 0169

		public virtual unsafe global::Android.Webkit.WebView NativeControl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='WebView']/method[@name='getNativeControl' and count(parameter)=0]"
			[Register ("getNativeControl", "()Landroid/webkit/WebView;", "GetGetNativeControlHandler")]
			get {
				try {
					// Calls getNativeControl through the shared member table with no arguments.
					// The result is a local reference, so TransferLocalRef on the next line makes
					// the wrapper take it over and release it.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getNativeControl.()Landroid/webkit/WebView;", this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached static method ID, where IntPtr.Zero means not yet looked up. The first
		/// CreateWithFindable call resolves it from class_ref, and later calls skip the lookup.
		/// </summary>
		static IntPtr id_createWithFindable_Lcom_telerik_testing_DependencyProvider_Lcom_telerik_testing_api_query_Query_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='WebView']/method[@name='createWithFindable' and count(parameter)=2 and parameter[1][@type='com.telerik.testing.DependencyProvider'] and parameter[2][@type='com.telerik.testing.api.query.Query']]"
		[Register ("createWithFindable", "(Lcom/telerik/testing/DependencyProvider;Lcom/telerik/testing/api/query/Query;)Lcom/telerik/testing/api/WebView;", "")]
		public static unsafe global::Com.Telerik.Testing.Api.WebView CreateWithFindable (global::Com.Telerik.Testing.IDependencyProvider p0, global::Com.Telerik.Testing.Api.Query.Query p1)
		{
			if (id_createWithFindable_Lcom_telerik_testing_DependencyProvider_Lcom_telerik_testing_api_query_Query_ == IntPtr.Zero)
				id_createWithFindable_Lcom_telerik_testing_DependencyProvider_Lcom_telerik_testing_api_query_Query_ = JNIEnv.GetStaticMethodID (class_ref, "createWithFindable", "(Lcom/telerik/testing/DependencyProvider;Lcom/telerik/testing/api/query/Query;)Lcom/telerik/testing/api/WebView;");
			try {
				JValue* __args = stackalloc JValue [2];
				// A null argument is sent as a null Java reference; otherwise the peer's raw
				// handle is passed, which is why p0 and p1 are kept alive in the finally block.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// CallStaticObjectMethod returns a local reference; GetObject with
				// TransferLocalRef either reuses an existing peer or creates a new one, and either
				// way it disposes of that reference.
				global::Com.Telerik.Testing.Api.WebView __ret = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.WebView> (JNIEnv.CallStaticObjectMethod (class_ref, id_createWithFindable_Lcom_telerik_testing_DependencyProvider_Lcom_telerik_testing_api_query_Query_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Only raw handles went into __args, so without these calls the managed peers
				// could be collected, releasing their Java references while the Java method still
				// uses them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static IntPtr id_createWithIdentifier_Lcom_telerik_testing_DependencyProvider_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='WebView']/method[@name='createWithIdentifier' and count(parameter)=2 and parameter[1][@type='com.telerik.testing.DependencyProvider'] and parameter[2][@type='java.lang.String']]"
		[Register ("createWithIdentifier", "(Lcom/telerik/testing/DependencyProvider;Ljava/lang/String;)Lcom/telerik/testing/api/WebView;", "")]
		public static unsafe global::Com.Telerik.Testing.Api.WebView CreateWithIdentifier (global::Com.Telerik.Testing.IDependencyProvider p0, string p1)
		{
			// Same lazy lookup as above, with its own field, because the signature differs.
			if (id_createWithIdentifier_Lcom_telerik_testing_DependencyProvider_Ljava_lang_String_ == IntPtr.Zero)
				id_createWithIdentifier_Lcom_telerik_testing_DependencyProvider_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createWithIdentifier", "(Lcom/telerik/testing/DependencyProvider;Ljava/lang/String;)Lcom/telerik/testing/api/WebView;");
			// Copies the managed string into a new Java string held as a local reference. The
			// finally block deletes it, because local references otherwise last until the native
			// frame ends.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (native_p1);
				global::Com.Telerik.Testing.Api.WebView __ret = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.WebView> (JNIEnv.CallStaticObjectMethod (class_ref, id_createWithIdentifier_Lcom_telerik_testing_DependencyProvider_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// p1 needs no KeepAlive, because Java received its own string copy rather than a
				// handle owned by a managed peer.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached ID for the three-argument static getNativeControl, which is a separate Java
		/// method from the instance getter behind NativeControl.
		/// </summary>
		static IntPtr id_getNativeControl_Lcom_telerik_testing_DependencyProvider_Ljava_lang_String_Lcom_telerik_testing_api_query_Query_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='WebView']/method[@name='getNativeControl' and count(parameter)=3 and parameter[1][@type='com.telerik.testing.DependencyProvider'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.telerik.testing.api.query.Query']]"
		[Register ("getNativeControl", "(Lcom/telerik/testing/DependencyProvider;Ljava/lang/String;Lcom/telerik/testing/api/query/Query;)Landroid/webkit/WebView;", "")]
		public static unsafe global::Android.Webkit.WebView GetNativeControl (global::Com.Telerik.Testing.IDependencyProvider p0, string p1, global::Com.Telerik.Testing.Api.Query.Query p2)
		{
			if (id_getNativeControl_Lcom_telerik_testing_DependencyProvider_Ljava_lang_String_Lcom_telerik_testing_api_query_Query_ == IntPtr.Zero)
				id_getNativeControl_Lcom_telerik_testing_DependencyProvider_Ljava_lang_String_Lcom_telerik_testing_api_query_Query_ = JNIEnv.GetStaticMethodID (class_ref, "getNativeControl", "(Lcom/telerik/testing/DependencyProvider;Ljava/lang/String;Lcom/telerik/testing/api/query/Query;)Landroid/webkit/WebView;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three slots in Java parameter order: the provider handle, the new string
				// reference and the query handle.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The result is an Android WebView rather than this wrapper type, so the returned
				// local reference is wrapped as that platform type.
				global::Android.Webkit.WebView __ret = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (JNIEnv.CallStaticObjectMethod (class_ref, id_getNativeControl_Lcom_telerik_testing_DependencyProvider_Ljava_lang_String_Lcom_telerik_testing_api_query_Query_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='WebView']/method[@name='prepareWebView' and count(parameter)=2 and parameter[1][@type='com.telerik.testing.DependencyProvider'] and parameter[2][@type='android.webkit.WebView']]"
		[Register ("prepareWebView", "(Lcom/telerik/testing/DependencyProvider;Landroid/webkit/WebView;)V", "")]
		public static unsafe void PrepareWebView (global::Com.Telerik.Testing.IDependencyProvider p0, global::Android.Webkit.WebView p1)
		{
			// No ID field is cached here; the member table resolves the static method from the
			// encoded name-and-signature key, and because the Java method returns void nothing is
			// wrapped.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.StaticMethods.InvokeVoidMethod ("prepareWebView.(Lcom/telerik/testing/DependencyProvider;Landroid/webkit/WebView;)V", __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Shared member table for the Java class, keyed by its JNI name and this managed type.
		/// class_ref, NativeControl, PrepareWebView and the three overrides below all read it, and
		/// it hides the base class's table.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testing/api/WebView", typeof (WebView));

		/// <summary>
		/// Hands the base class this type's member table so calls made through this instance
		/// resolve against the wrapper class rather than its base.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type this binding
		/// maps to, letting the base class compare them with an instance's actual runtime type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='WebView']/interface[@name='Builder']"
		[Register ("com/telerik/testing/api/WebView$Builder", DoNotGenerateAcw=true)]
		internal class IBuilderInvoker : global::Java.Lang.Object, global::Com.Telerik.Testing.Api.WebView.IBuilder {
			/// <summary>
			/// Handle of the Builder interface class, used only by Validate; it differs from the
			/// instance field class_ref, which holds the wrapped object's concrete class.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class. The constructor creates it,
			/// Dispose releases it, and the per-instance method IDs are looked up on it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns an existing or new managed wrapper typed as IBuilder, so callers get the
			/// interface rather than the invoker class.
			/// </summary>
			public static new global::Com.Telerik.Testing.Api.WebView.IBuilder GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.WebView.IBuilder> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor because it is evaluated as the base-call argument.
			/// A handle whose object does not implement Builder is therefore rejected with an
			/// InvalidCastException naming its actual class before any peer exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testing.api.WebView.Builder"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference once and zeroes the field, so a second
				// Dispose skips the delete instead of freeing the reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference that would not outlive the current
				// native frame, so it is promoted to a global reference and the local one is
				// deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Lazily created delegate for Java-to-managed calls of createWithFindable; the
			/// IBuilder attribute names its getter as the handler.
			/// </summary>
			static Delegate cb_createWithFindable_Lcom_telerik_testing_api_query_Query_;
#pragma warning disable 0169
			static Delegate GetCreateWithFindable_Lcom_telerik_testing_api_query_Query_Handler ()
			{
				if (cb_createWithFindable_Lcom_telerik_testing_api_query_Query_ == null)
					cb_createWithFindable_Lcom_telerik_testing_api_query_Query_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_CreateWithFindable_Lcom_telerik_testing_api_query_Query_));
				return cb_createWithFindable_Lcom_telerik_testing_api_query_Query_;
			}

			/// <summary>
			/// The this reference and the query are looked up with DoNotTransfer because Java still
			/// owns both references; the returned wrapper becomes a fresh local reference for Java.
			/// </summary>
			static IntPtr n_CreateWithFindable_Lcom_telerik_testing_api_query_Query_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Telerik.Testing.Api.WebView.IBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.WebView.IBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Telerik.Testing.Api.Query.Query p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.Query> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateWithFindable (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// This ID is per instance because it is resolved on this object's own class_ref, not
			/// on a shared static class. Two invokers over different implementing classes each look
			/// it up once.
			/// </summary>
			IntPtr id_createWithFindable_Lcom_telerik_testing_api_query_Query_;
			public unsafe global::Com.Telerik.Testing.Api.WebView CreateWithFindable (global::Com.Telerik.Testing.Api.Query.Query p0)
			{
				if (id_createWithFindable_Lcom_telerik_testing_api_query_Query_ == IntPtr.Zero)
					id_createWithFindable_Lcom_telerik_testing_api_query_Query_ = JNIEnv.GetMethodID (class_ref, "createWithFindable", "(Lcom/telerik/testing/api/query/Query;)Lcom/telerik/testing/api/WebView;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls through Handle with CallObjectMethod, so Java's normal virtual dispatch
				// runs the wrapped object's own implementation.
				global::Com.Telerik.Testing.Api.WebView __ret = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.WebView> (JNIEnv.CallObjectMethod (Handle, id_createWithFindable_Lcom_telerik_testing_api_query_Query_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Cached delegate for the string overload, built on first request in the same way as
			/// the one above.
			/// </summary>
			static Delegate cb_createWithIdentifier_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetCreateWithIdentifier_Ljava_lang_String_Handler ()
			{
				if (cb_createWithIdentifier_Ljava_lang_String_ == null)
					cb_createWithIdentifier_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_CreateWithIdentifier_Ljava_lang_String_));
				return cb_createWithIdentifier_Ljava_lang_String_;
			}

			static IntPtr n_CreateWithIdentifier_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Telerik.Testing.Api.WebView.IBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.WebView.IBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the Java string into a managed string without taking the caller's
				// reference.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateWithIdentifier (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID for createWithIdentifier, resolved lazily against class_ref,
			/// as above.
			/// </summary>
			IntPtr id_createWithIdentifier_Ljava_lang_String_;
			public unsafe global::Com.Telerik.Testing.Api.WebView CreateWithIdentifier (string p0)
			{
				if (id_createWithIdentifier_Ljava_lang_String_ == IntPtr.Zero)
					id_createWithIdentifier_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createWithIdentifier", "(Ljava/lang/String;)Lcom/telerik/testing/api/WebView;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Telerik.Testing.Api.WebView __ret = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.WebView> (JNIEnv.CallObjectMethod (Handle, id_createWithIdentifier_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				// The temporary Java string is released after the call returns, once Java no
				// longer needs the argument.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Member table keyed on the interface name; java_class_ref and ThresholdType read it,
			/// while ThresholdClass returns the concrete class instead.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/testing/api/WebView$Builder", typeof (IBuilderInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the wrapped object's concrete class rather than the interface, since the
			/// interface itself has no implementation.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='WebView.BuilderImpl']"
		[Register ("com/telerik/testing/api/WebView$BuilderImpl", DoNotGenerateAcw=true)]
		public class BuilderImpl : global::Java.Lang.Object, global::Com.Telerik.Testing.Api.WebView.IBuilder {
			/// <summary>
			/// Class handle of the Java implementation class, taken from this nested type's own
			/// member table rather than the outer one.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Wraps an existing Java BuilderImpl object without creating a new one.
			/// </summary>
			protected BuilderImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static Delegate cb_createWithFindable_Lcom_telerik_testing_api_query_Query_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the Java-to-managed delegate once and caches it; the Register attribute on
			/// CreateWithFindable names this method.
			/// </summary>
			static Delegate GetCreateWithFindable_Lcom_telerik_testing_api_query_Query_Handler ()
			{
				if (cb_createWithFindable_Lcom_telerik_testing_api_query_Query_ == null)
					cb_createWithFindable_Lcom_telerik_testing_api_query_Query_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_CreateWithFindable_Lcom_telerik_testing_api_query_Query_));
				return cb_createWithFindable_Lcom_telerik_testing_api_query_Query_;
			}

			/// <summary>
			/// Java calls arrive here and invoke the virtual CreateWithFindable, so a managed
			/// subclass's override runs instead of the base binding.
			/// </summary>
			static IntPtr n_CreateWithFindable_Lcom_telerik_testing_api_query_Query_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Telerik.Testing.Api.WebView.BuilderImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.WebView.BuilderImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Telerik.Testing.Api.Query.Query p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.Query> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateWithFindable (p0));
				return __ret;
			}
#pragma warning restore 0169

			static Delegate cb_createWithIdentifier_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetCreateWithIdentifier_Ljava_lang_String_Handler ()
			{
				if (cb_createWithIdentifier_Ljava_lang_String_ == null)
					cb_createWithIdentifier_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_CreateWithIdentifier_Ljava_lang_String_));
				return cb_createWithIdentifier_Ljava_lang_String_;
			}

			/// <summary>
			/// Same path for the string overload: the Java string is read without ownership and the
			/// result is returned as a new local reference.
			/// </summary>
			static IntPtr n_CreateWithIdentifier_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Telerik.Testing.Api.WebView.BuilderImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.WebView.BuilderImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateWithIdentifier (p0));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='WebView.BuilderImpl']/constructor[@name='WebView.BuilderImpl' and count(parameter)=1 and parameter[1][@type='com.telerik.testing.DependencyProvider']]"
			[Register (".ctor", "(Lcom/telerik/testing/DependencyProvider;)V", "")]
			public unsafe BuilderImpl (global::Com.Telerik.Testing.IDependencyProvider p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Handle is already set when the Java object was created first and the runtime is
				// attaching this managed peer, so returning here avoids making a second Java
				// instance.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Passes the runtime type, so a managed subclass gets a Java instance of its
					// own matching class instead of the plain BuilderImpl class.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", this.GetType (), __args);
					// Binds the new Java object to this peer, taking over its local reference,
					// before FinishCreateInstance runs the Java constructor with the same
					// arguments.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", this, __args);
				} finally {
					// Keeps the provider's managed peer alive until the Java constructor, which
					// received only its raw handle, has returned.
					GC.KeepAlive (p0);
				}
			}

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='WebView.BuilderImpl']/interface[@name='WebView.Builder']/method[@name='createWithFindable' and count(parameter)=1 and parameter[1][@type='com.telerik.testing.api.query.Query']]"
			[Register ("createWithFindable", "(Lcom/telerik/testing/api/query/Query;)Lcom/telerik/testing/api/WebView;", "GetCreateWithFindable_Lcom_telerik_testing_api_query_Query_Handler")]
			public virtual unsafe global::Com.Telerik.Testing.Api.WebView CreateWithFindable (global::Com.Telerik.Testing.Api.Query.Query p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Calls createWithFindable through the member table keyed by name and
					// signature, passing the query handle or a null reference.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("createWithFindable.(Lcom/telerik/testing/api/query/Query;)Lcom/telerik/testing/api/WebView;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.WebView> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='WebView.BuilderImpl']/interface[@name='WebView.Builder']/method[@name='createWithIdentifier' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("createWithIdentifier", "(Ljava/lang/String;)Lcom/telerik/testing/api/WebView;", "GetCreateWithIdentifier_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Telerik.Testing.Api.WebView CreateWithIdentifier (string p0)
			{
				// The Java string created here is deleted in the finally block, so it is released
				// even when the Java call throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("createWithIdentifier.(Ljava/lang/String;)Lcom/telerik/testing/api/WebView;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.WebView> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Member table for the Java implementation class; class_ref, the instance calls, the
			/// constructor and the overrides below all resolve through it.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testing/api/WebView$BuilderImpl", typeof (WebView.BuilderImpl));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the Java implementation class, matching ThresholdType, which is
			/// BuilderImpl's managed type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='WebView']/interface[@name='Builder']"
		[Register ("com/telerik/testing/api/WebView$Builder", "", "Com.Telerik.Testing.Api.WebView/IBuilderInvoker")]
		public interface IBuilder : IJavaObject {

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='WebView']/interface[@name='Builder']/method[@name='createWithFindable' and count(parameter)=1 and parameter[1][@type='com.telerik.testing.api.query.Query']]"
			[Register ("createWithFindable", "(Lcom/telerik/testing/api/query/Query;)Lcom/telerik/testing/api/WebView;", "GetCreateWithFindable_Lcom_telerik_testing_api_query_Query_Handler:Com.Telerik.Testing.Api.WebView/IBuilderInvoker, AndroidMobileTesting")]
			global::Com.Telerik.Testing.Api.WebView CreateWithFindable (global::Com.Telerik.Testing.Api.Query.Query p0);

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='WebView']/interface[@name='Builder']/method[@name='createWithIdentifier' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("createWithIdentifier", "(Ljava/lang/String;)Lcom/telerik/testing/api/WebView;", "GetCreateWithIdentifier_Ljava_lang_String_Handler:Com.Telerik.Testing.Api.WebView/IBuilderInvoker, AndroidMobileTesting")]
			global::Com.Telerik.Testing.Api.WebView CreateWithIdentifier (string p0);

		}
	}
}
