/*
 * Wraps a Java object that implements the QueryClause interface, so managed code can call
 * matchesView, encodeWithJsonCoder and initWithJsonCoder on it through JNI. The constructor checks
 * the handle's Java type, then keeps a global reference to the object's own class. Each public
 * method looks up its Java method ID on that class the first time it runs, caches it in an
 * instance field, and calls it with one argument. The static n_ methods go the other way: they
 * turn raw JNI handles back into managed objects and forward to the IQueryClause implementation,
 * and each Get...Handler builds its delegate once and keeps it in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testing.Api.Query.Clauses
{
	[Register ("com/telerik/testing/api/query/clauses/QueryClause", DoNotGenerateAcw = true)]
	internal class IQueryClauseInvoker : Java.Lang.Object, IQueryClause, Com.Telerik.Testing.Serialization.IJSONCoding, IJavaObject, IDisposable
	{
		/// <summary>
		/// Shared lookup table for the Java interface type; java_class_ref reads the interface's
		/// class handle from it, and Validate uses that handle for its type test.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/testing/api/query/clauses/QueryClause", typeof (IQueryClauseInvoker));

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, set in the constructor and
		/// released in Dispose; method IDs are resolved against it, and ThresholdClass returns it.
		/// </summary>
		IntPtr class_ref;

		static Delegate cb_matchesView_Lcom_telerik_testing_api_query_ViewCrawler_;
		/// <summary>
		/// Zero until the first MatchesView call looks up the ID; the other id_ fields follow the
		/// same lazy pattern.
		/// </summary>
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

		public static IQueryClause GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IQueryClause> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before any wrapper state exists, so a handle
		/// whose object is not a QueryClause throws InvalidCastException naming its actual Java
		/// class instead of producing a wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testing.api.query.clauses.QueryClause"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is deleted once and the field is zeroed, so a second Dispose
			// skips the delete.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IQueryClauseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame; promoting it to a global one lets the class outlive this call, and the local
			// is deleted right away.
			IntPtr localClass = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (localClass);
			JNIEnv.DeleteLocalRef (localClass);
		}

		static Delegate GetMatchesView_Lcom_telerik_testing_api_query_ViewCrawler_Handler ()
		{
			// The delegate is created once and cached in a static field shared by all instances;
			// later calls return the same object.
			if (cb_matchesView_Lcom_telerik_testing_api_query_ViewCrawler_ == null)
				cb_matchesView_Lcom_telerik_testing_api_query_ViewCrawler_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_MatchesView_Lcom_telerik_testing_api_query_ViewCrawler_);
			return cb_matchesView_Lcom_telerik_testing_api_query_ViewCrawler_;
		}

		static bool n_MatchesView_Lcom_telerik_testing_api_query_ViewCrawler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because both handles belong to the Java caller, so the
			// wrappers must not release them.
			var self = Java.Lang.Object.GetObject<IQueryClause> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var crawler = Java.Lang.Object.GetObject<IViewCrawler> (native_p0, JniHandleOwnership.DoNotTransfer);
			return self.MatchesView (crawler);
		}

		public unsafe bool MatchesView (IViewCrawler p0)
		{
			if (id_matchesView_Lcom_telerik_testing_api_query_ViewCrawler_ == IntPtr.Zero)
				id_matchesView_Lcom_telerik_testing_api_query_ViewCrawler_ = JNIEnv.GetMethodID (class_ref, "matchesView", "(Lcom/telerik/testing/api/query/ViewCrawler;)Z");
			JValue* args = stackalloc JValue [1];
			// A null crawler is passed to Java as a null reference (IntPtr.Zero); a non-null one
			// must be a Java.Lang.Object for the cast to succeed.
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
			// The coder handle is wrapped as the concrete JSONCoder class, not as an interface.
			var coder = Java.Lang.Object.GetObject<Com.Telerik.Testing.Serialization.JSONCoder> (native_p0, JniHandleOwnership.DoNotTransfer);
			self.EncodeWithJsonCoder (coder);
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
			self.InitWithJsonCoder (coder);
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
