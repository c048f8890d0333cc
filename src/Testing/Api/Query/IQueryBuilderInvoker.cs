/*
 * Wraps a Java object that implements QueryBuilder, so managed code can call buildQueryForView,
 * and lets Java call a managed IQueryBuilder through the n_ callback. The constructor validates
 * the handle's type and pins its concrete class with a global reference that Dispose releases.
 * BuildQueryForView resolves its method ID on that class once and caches it per instance.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Telerik.Testing.Api.Query {
	[global::Android.Runtime.Register ("com/telerik/testing/api/query/QueryBuilder", DoNotGenerateAcw=true)]
	internal class IQueryBuilderInvoker : global::Java.Lang.Object, IQueryBuilder {
		IntPtr class_ref;

		/// <summary>
		/// new hides the inherited _members, so JniPeerMembers here reports the QueryBuilder
		/// interface type.
		/// </summary>
		internal new  static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/testing/api/query/QueryBuilder", typeof (IQueryBuilderInvoker));
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IQueryBuilder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Query.IQueryBuilder> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException before the base constructor adopts the handle if the
			// object is not a QueryBuilder.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testing.api.query.QueryBuilder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IQueryBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class's local reference is promoted to a global one so it stays valid after this
			// JNI frame, then the local is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_buildQueryForView_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetBuildQueryForView_Landroid_view_View_Handler ()
		{
			if (cb_buildQueryForView_Landroid_view_View_ == null)
				cb_buildQueryForView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_BuildQueryForView_Landroid_view_View_);
			return cb_buildQueryForView_Landroid_view_View_;
		}

		static IntPtr n_BuildQueryForView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Testing.Api.Query.IQueryBuilder __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Query.IQueryBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The view is wrapped without taking ownership, because the handle belongs to the
			// calling Java frame.
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The returned Query goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.BuildQueryForView (p0));
		}
#pragma warning restore 0169

		IntPtr id_buildQueryForView_Landroid_view_View_;
		public unsafe global::Com.Telerik.Testing.Api.Query.Query BuildQueryForView (global::Android.Views.View p0)
		{
			if (id_buildQueryForView_Landroid_view_View_ == IntPtr.Zero)
				id_buildQueryForView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "buildQueryForView", "(Landroid/view/View;)Lcom/telerik/testing/api/query/Query;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The local reference from CallObjectMethod is transferred to the Query wrapper, which
			// then releases it; a null view is sent as a Java null.
			return global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Query.Query> (JNIEnv.CallObjectMethod  (Handle, id_buildQueryForView_Landroid_view_View_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
