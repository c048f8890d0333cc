using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testing.Api.Query.Clauses
{

	/// <summary>
	/// DoNotGenerateAcw marks this as a binding for an existing Java class, so no Java wrapper
	/// class is produced for it.
	/// </summary>
	[Register ("com/telerik/testing/api/query/clauses/ClassClause", DoNotGenerateAcw = true)]
	public sealed class ClassClause : Java.Lang.Object, IQueryClause, Com.Telerik.Testing.Serialization.IJSONCoding, IJavaObject, IDisposable
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testing/api/query/clauses/ClassClause", typeof (ClassClause));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; it never creates one.
		/// </summary>
		internal ClassClause (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/telerik/testing/DependencyProvider;)V", "")]
		public unsafe ClassClause (IDependencyProvider p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Lcom/telerik/testing/DependencyProvider;)V";
			// A set handle means the Java object already exists and this managed peer is being
			// attached to it. Creating another one here would give one managed peer two Java
			// objects.
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				// GetType() rather than typeof(ClassClause) is passed so the Java object is
				// created for the runtime type.
				var created = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
				// The handle must be set before FinishCreateInstance, because that step runs the
				// Java constructor against this instance. TransferLocalRef hands the local
				// reference over to the peer, so nothing here deletes it.
				SetHandle (created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (signature, this, args);
			} finally {
				// Keeps the provider's wrapper reachable until the Java call returns, so its
				// handle cannot be released while Java is still reading it.
				GC.KeepAlive (p0);
			}
		}

		[Register ("createWithType", "(Ljava/lang/Class;)Lcom/telerik/testing/api/query/clauses/ClassClause;", "")]
		public static unsafe ClassClause CreateWithType (Java.Lang.Class p0)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var result = _members.StaticMethods.InvokeObjectMethod ("createWithType.(Ljava/lang/Class;)Lcom/telerik/testing/api/query/clauses/ClassClause;", args);
				// TransferLocalRef gives the returned local reference to the wrapper, so the
				// caller must not delete it.
				return Java.Lang.Object.GetObject<ClassClause> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("createWithType", "(Ljava/lang/Class;Z)Lcom/telerik/testing/api/query/clauses/ClassClause;", "")]
		public static unsafe ClassClause CreateWithType (Java.Lang.Class p0, bool p1)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				args [1] = new JniArgumentValue (p1);
				var result = _members.StaticMethods.InvokeObjectMethod ("createWithType.(Ljava/lang/Class;Z)Lcom/telerik/testing/api/query/clauses/ClassClause;", args);
				return Java.Lang.Object.GetObject<ClassClause> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("encodeWithJsonCoder", "(Lcom/telerik/testing/serialization/JSONCoder;)V", "")]
		public unsafe void EncodeWithJsonCoder (Com.Telerik.Testing.Serialization.JSONCoder p0)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("encodeWithJsonCoder.(Lcom/telerik/testing/serialization/JSONCoder;)V", this, args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("equals", "(Lcom/telerik/testing/api/query/clauses/ClassClause;)Z", "")]
		public unsafe bool Equals (ClassClause p0)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				// Binds the Java equals overload that takes a ClassClause, not Object.equals.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("equals.(Lcom/telerik/testing/api/query/clauses/ClassClause;)Z", this, args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("initWithJsonCoder", "(Lcom/telerik/testing/serialization/JSONCoder;)V", "")]
		public unsafe void InitWithJsonCoder (Com.Telerik.Testing.Serialization.JSONCoder p0)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("initWithJsonCoder.(Lcom/telerik/testing/serialization/JSONCoder;)V", this, args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("matchesView", "(Lcom/telerik/testing/api/query/ViewCrawler;)Z", "")]
		public unsafe bool MatchesView (IViewCrawler p0)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("matchesView.(Lcom/telerik/testing/api/query/ViewCrawler;)Z", this, args);
			} finally {
				GC.KeepAlive (p0);
			}
		}
	}

	/// <summary>
	/// Unlike ClassClause this type is not sealed, and its members are virtual with Java callbacks,
	/// so a managed subclass can override them.
	/// </summary>
	[Register ("com/telerik/testing/api/query/clauses/IdClause", DoNotGenerateAcw = true)]
	public class IdClause : Java.Lang.Object, IQueryClause, Com.Telerik.Testing.Serialization.IJSONCoding, IJavaObject, IDisposable
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testing/api/query/clauses/IdClause", typeof (IdClause));

		/// <summary>
		/// These delegates are built lazily, once per type, and kept in static fields. Java keeps a
		/// native pointer to each one, so the delegate must stay reachable for as long as Java may
		/// call it.
		/// </summary>
		static Delegate cb_encodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_;
		static Delegate cb_initWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_;
		static Delegate cb_matchesView_Lcom_telerik_testing_api_query_ViewCrawler_;

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected so subclasses can wrap existing Java objects of their own type.
		/// </summary>
		protected IdClause (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/telerik/testing/DependencyProvider;)V", "")]
		public unsafe IdClause (IDependencyProvider p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Lcom/telerik/testing/DependencyProvider;)V";
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				// Passing GetType() lets a managed subclass of IdClause get a Java object of its
				// own class, so Java calls can reach its overrides.
				var created = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
				SetHandle (created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (signature, this, args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The Java method is declared to return QueryClause, so the result may be any
		/// implementation. It is wrapped as IQueryClause, not IdClause.
		/// </summary>
		[Register ("createWithExpectedIdName", "(Ljava/lang/String;)Lcom/telerik/testing/api/query/clauses/QueryClause;", "")]
		public static unsafe IQueryClause CreateWithExpectedIdName (string p0)
		{
			// The Java string exists only for the length of this call and is freed in the finally
			// block, even if the call throws.
			IntPtr nativeName = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeName);
				var result = _members.StaticMethods.InvokeObjectMethod ("createWithExpectedIdName.(Ljava/lang/String;)Lcom/telerik/testing/api/query/clauses/QueryClause;", args);
				return Java.Lang.Object.GetObject<IQueryClause> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeName);
			}
		}

		/// <summary>
		/// The Register attribute on EncodeWithJsonCoder names this method by string. Renaming it
		/// without updating that string breaks the link from Java to managed code.
		/// </summary>
		static Delegate GetEncodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_Handler ()
		{
			if (cb_encodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ == null)
				cb_encodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EncodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_);
			return cb_encodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_;
		}

		/// <summary>
		/// Entered from Java. DoNotTransfer is used because both references belong to the calling
		/// JNI frame and are freed by Java, not here.
		/// </summary>
		static void n_EncodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var self = Java.Lang.Object.GetObject<IdClause> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var coder = Java.Lang.Object.GetObject<Com.Telerik.Testing.Serialization.JSONCoder> (native_p0, JniHandleOwnership.DoNotTransfer);
			self.EncodeWithJsonCoder (coder);
		}

		[Register ("encodeWithJsonCoder", "(Lcom/telerik/testing/serialization/JSONCoder;)V", "GetEncodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_Handler")]
		public virtual unsafe void EncodeWithJsonCoder (Com.Telerik.Testing.Serialization.JSONCoder p0)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				// The virtual invoke lets the runtime pick virtual or non-virtual dispatch using
				// ThresholdClass and ThresholdType. This is meant to let a managed override call
				// its base without looping back into itself through Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("encodeWithJsonCoder.(Lcom/telerik/testing/serialization/JSONCoder;)V", this, args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetInitWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_Handler ()
		{
			if (cb_initWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ == null)
				cb_initWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InitWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_);
			return cb_initWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_;
		}

		static void n_InitWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var self = Java.Lang.Object.GetObject<IdClause> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var coder = Java.Lang.Object.GetObject<Com.Telerik.Testing.Serialization.JSONCoder> (native_p0, JniHandleOwnership.DoNotTransfer);
			self.InitWithJsonCoder (coder);
		}

		[Register ("initWithJsonCoder", "(Lcom/telerik/testing/serialization/JSONCoder;)V", "GetInitWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_Handler")]
		public virtual unsafe void InitWithJsonCoder (Com.Telerik.Testing.Serialization.JSONCoder p0)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("initWithJsonCoder.(Lcom/telerik/testing/serialization/JSONCoder;)V", this, args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetMatchesView_Lcom_telerik_testing_api_query_ViewCrawler_Handler ()
		{
			if (cb_matchesView_Lcom_telerik_testing_api_query_ViewCrawler_ == null)
				cb_matchesView_Lcom_telerik_testing_api_query_ViewCrawler_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_MatchesView_Lcom_telerik_testing_api_query_ViewCrawler_);
			return cb_matchesView_Lcom_telerik_testing_api_query_ViewCrawler_;
		}

		static bool n_MatchesView_Lcom_telerik_testing_api_query_ViewCrawler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var self = Java.Lang.Object.GetObject<IdClause> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var crawler = Java.Lang.Object.GetObject<IViewCrawler> (native_p0, JniHandleOwnership.DoNotTransfer);
			return self.MatchesView (crawler);
		}

		[Register ("matchesView", "(Lcom/telerik/testing/api/query/ViewCrawler;)Z", "GetMatchesView_Lcom_telerik_testing_api_query_ViewCrawler_Handler")]
		public virtual unsafe bool MatchesView (IViewCrawler p0)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("matchesView.(Lcom/telerik/testing/api/query/ViewCrawler;)Z", this, args);
			} finally {
				GC.KeepAlive (p0);
			}
		}
	}

	/// <summary>
	/// Wraps any Java object that implements QueryClause when no more specific managed type is
	/// known.
	/// </summary>
	[Register ("com/telerik/testing/api/query/clauses/QueryClause", DoNotGenerateAcw = true)]
	internal class IQueryClauseInvoker : Java.Lang.Object, IQueryClause, Com.Telerik.Testing.Serialization.IJSONCoding, IJavaObject, IDisposable
	{
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/testing/api/query/clauses/QueryClause", typeof (IQueryClauseInvoker));

		/// <summary>
		/// Holds a global reference to this object's own runtime class. The method IDs below are
		/// looked up on that class, so they are cached per instance rather than per type.
		/// </summary>
		IntPtr class_ref;

		static Delegate cb_matchesView_Lcom_telerik_testing_api_query_ViewCrawler_;
		IntPtr id_matchesView_Lcom_telerik_testing_api_query_ViewCrawler_;
		static Delegate cb_encodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_;
		IntPtr id_encodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_;
		static Delegate cb_initWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_;
		IntPtr id_initWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns an existing managed peer for the handle when there is one, instead of always
		/// building a new invoker.
		/// </summary>
		public static IQueryClause GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IQueryClause> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle that is not a QueryClause throws
		/// InvalidCastException before any peer is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testing.api.query.clauses.QueryClause"));
			return handle;
		}

		/// <summary>
		/// Zeroing the field after deleting it means a second Dispose does not delete the same
		/// global reference twice. It is released before base.Dispose.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IQueryClauseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid for the current JNI
			// frame. It is promoted to a global reference so it outlives the frame, and the local
			// copy is then freed.
			IntPtr localClass = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (localClass);
			JNIEnv.DeleteLocalRef (localClass);
		}

		static Delegate GetMatchesView_Lcom_telerik_testing_api_query_ViewCrawler_Handler ()
		{
			if (cb_matchesView_Lcom_telerik_testing_api_query_ViewCrawler_ == null)
				cb_matchesView_Lcom_telerik_testing_api_query_ViewCrawler_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_MatchesView_Lcom_telerik_testing_api_query_ViewCrawler_);
			return cb_matchesView_Lcom_telerik_testing_api_query_ViewCrawler_;
		}

		static bool n_MatchesView_Lcom_telerik_testing_api_query_ViewCrawler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var self = Java.Lang.Object.GetObject<IQueryClause> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var crawler = Java.Lang.Object.GetObject<IViewCrawler> (native_p0, JniHandleOwnership.DoNotTransfer);
			return self.MatchesView (crawler);
		}

		public unsafe bool MatchesView (IViewCrawler p0)
		{
			// IntPtr.Zero means the ID has not been looked up yet. After the first call the cached
			// ID is reused.
			if (id_matchesView_Lcom_telerik_testing_api_query_ViewCrawler_ == IntPtr.Zero)
				id_matchesView_Lcom_telerik_testing_api_query_ViewCrawler_ = JNIEnv.GetMethodID (class_ref, "matchesView", "(Lcom/telerik/testing/api/query/ViewCrawler;)Z");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_matchesView_Lcom_telerik_testing_api_query_ViewCrawler_, args);
		}

		static Delegate GetEncodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_Handler ()
		{
			if (cb_encodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ == null)
				cb_encodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EncodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_);
			return cb_encodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_;
		}

		static void n_EncodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var self = Java.Lang.Object.GetObject<IQueryClause> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var coder = Java.Lang.Object.GetObject<Com.Telerik.Testing.Serialization.JSONCoder> (native_p0, JniHandleOwnership.DoNotTransfer);
			((Com.Telerik.Testing.Serialization.IJSONCoding) self).EncodeWithJsonCoder (coder);
		}

		public unsafe void EncodeWithJsonCoder (Com.Telerik.Testing.Serialization.JSONCoder p0)
		{
			if (id_encodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ == IntPtr.Zero)
				id_encodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ = JNIEnv.GetMethodID (class_ref, "encodeWithJsonCoder", "(Lcom/telerik/testing/serialization/JSONCoder;)V");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_encodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_, args);
		}

		static Delegate GetInitWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_Handler ()
		{
			if (cb_initWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ == null)
				cb_initWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InitWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_);
			return cb_initWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_;
		}

		static void n_InitWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var self = Java.Lang.Object.GetObject<IQueryClause> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var coder = Java.Lang.Object.GetObject<Com.Telerik.Testing.Serialization.JSONCoder> (native_p0, JniHandleOwnership.DoNotTransfer);
			((Com.Telerik.Testing.Serialization.IJSONCoding) self).InitWithJsonCoder (coder);
		}

		public unsafe void InitWithJsonCoder (Com.Telerik.Testing.Serialization.JSONCoder p0)
		{
			if (id_initWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ == IntPtr.Zero)
				id_initWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ = JNIEnv.GetMethodID (class_ref, "initWithJsonCoder", "(Lcom/telerik/testing/serialization/JSONCoder;)V");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_initWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_, args);
		}
	}
}
