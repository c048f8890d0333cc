/*
 * Binds the Java IdClause class, so managed code can create one, call its static factory, and call
 * or override its three QueryClause methods. Each public method packs its argument into a
 * stack-allocated JniArgumentValue array and invokes the Java member through the shared _members
 * table, keyed by name and JNI signature. The Register attributes on the virtual methods name the
 * Get...Handler connectors. Those connectors build cached delegates over the n_ callbacks, which
 * wrap the raw handles from Java and call the virtual managed method, so Java reaches a managed
 * subclass's override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testing.Api.Query.Clauses
{
	[Register ("com/telerik/testing/api/query/clauses/IdClause", DoNotGenerateAcw = true)]
	public class IdClause : Java.Lang.Object, IQueryClause, Com.Telerik.Testing.Serialization.IJSONCoding, IJavaObject, IDisposable
	{
		/// <summary>
		/// Unlike the invoker types, this table is keyed to the concrete IdClause class, and
		/// class_ref, ThresholdClass and every member call go through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testing/api/query/clauses/IdClause", typeof (IdClause));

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
		/// Used when a managed wrapper is needed for a Java IdClause that already exists; the
		/// transfer value decides whether the wrapper takes over releasing the handle.
		/// </summary>
		protected IdClause (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/telerik/testing/DependencyProvider;)V", "")]
		public unsafe IdClause (IDependencyProvider p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Lcom/telerik/testing/DependencyProvider;)V";
			// Handle is already set when the runtime has attached this object to an existing Java
			// instance; in that case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				// GetType() is passed so the runtime type's registered Java class is used.
				// Construction is split into a start step that returns the new reference, which
				// SetHandle adopts, and a finish step that receives this wrapper and the same
				// arguments.
				var created = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
				SetHandle (created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (signature, this, args);
			} finally {
				// Keeps the provider wrapper from being collected, and its Java reference from
				// being released, while the call still uses its raw handle.
				GC.KeepAlive (p0);
			}
		}

		[Register ("createWithExpectedIdName", "(Ljava/lang/String;)Lcom/telerik/testing/api/query/clauses/QueryClause;", "")]
		public static unsafe IQueryClause CreateWithExpectedIdName (string p0)
		{
			// The Java string is a local reference, and the finally block deletes it whether or
			// not the call throws.
			IntPtr nativeName = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeName);
				var result = _members.StaticMethods.InvokeObjectMethod ("createWithExpectedIdName.(Ljava/lang/String;)Lcom/telerik/testing/api/query/clauses/QueryClause;", args);
				// The result is typed only as the interface, and the wrapper takes ownership of
				// its local reference.
				return Java.Lang.Object.GetObject<IQueryClause> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeName);
			}
		}

		static Delegate GetEncodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_Handler ()
		{
			if (cb_encodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ == null)
				cb_encodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EncodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_);
			return cb_encodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_;
		}

		/// <summary>
		/// Entry point for Java calls to encodeWithJsonCoder; it calls the virtual method, so a
		/// managed override runs instead of this class's forwarding body.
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
				// The member key is the Java method name and JNI signature joined by a dot,
				// matching the Register attribute above.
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
				// A non-null crawler must be a Java.Lang.Object, or the cast throws
				// InvalidCastException.
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("matchesView.(Lcom/telerik/testing/api/query/ViewCrawler;)Z", this, args);
			} finally {
				GC.KeepAlive (p0);
			}
		}
	}
}
