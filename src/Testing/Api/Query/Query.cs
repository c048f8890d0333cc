/*
 * Exposes a Java query object to managed code through JNI. A query is built from a dependency
 * provider and, optionally, a list of QueryLink steps. It can be extended with
 * AppendQueryLinkWithClause, then resolved to an Android View with EvaluateQuery or checked with
 * Exists. Every managed member forwards to the Java method named in its Register attribute through
 * the shared _members peer table and wraps the returned handle. The static n_ methods and their
 * cached delegates carry calls the other way, from Java into the managed object's possibly
 * overridden members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testing.Api.Query
{
    [global::Android.Runtime.Register("com/telerik/testing/api/query/Query", DoNotGenerateAcw=true)]
    public class Query : global::Java.Lang.Object
    {
        /// <summary>
        /// Returns the JNI handle of the Java class that _members resolved; 'new' hides the base
        /// class member of the same name.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>The peer members associated with this instance.</summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// One peer table is shared by every Query instance. It finds the Java class and its
        /// methods by the JNI name and signature strings used below, so each string must match the
        /// Java class exactly or the lookup fails when the call is made.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/telerik/testing/api/query/Query", typeof (Query));

        /// <summary>
        /// ThresholdClass and ThresholdType give the base Java.Lang.Object this binding's own Java
        /// class and managed type, which it compares with an instance's runtime type.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference, for example when GetObject needs a managed peer for a
        /// Query returned by Java; transfer decides whether this wrapper takes over that reference.
        /// </summary>
        protected Query (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// <para>Create a new query against the provided <c><see cref="Com.Telerik.Testing.IDependencyProvider" /></c> and a list of object-relation links.</para>
        /// </summary>
        /// <java-name>
        /// &lt;init&gt;
        /// </java-name>
        [Register (".ctor", "(Lcom/telerik/testing/DependencyProvider;Ljava/util/List;)V", "")]
        public unsafe Query (Com.Telerik.Testing.IDependencyProvider p0, global::System.Collections.Generic.IList<Com.Telerik.Testing.Api.Query.QueryLink> p1)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means this instance already has a Java peer, so creating a second
            // Java object must be skipped.
            if (Handle != IntPtr.Zero)
                return;

            // The managed list is turned into a java.util.List local reference before the call.
            // The finally block deletes only that local reference, not the Java list object the
            // constructor received.
            IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Telerik.Testing.Api.Query.QueryLink>.ToLocalJniHandle (p1);
            try {
                // The two arguments live on the stack for this call only; a null provider is sent
                // to Java as IntPtr.Zero, a null reference.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (native_p1);
                // StartCreateInstance creates the Java object for GetType(), so a managed subclass
                // gets its own Java type.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/telerik/testing/DependencyProvider;Ljava/util/List;)V", GetType (), __args);
                // The new object's local reference becomes this wrapper's handle, and the wrapper
                // takes ownership of it, before the constructor call is finished.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction with the same signature and arguments, and must follow
                // StartCreateInstance and SetHandle in that order.
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/telerik/testing/DependencyProvider;Ljava/util/List;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
                // Keeps the managed argument wrappers, and the Java references they hold, alive
                // until the JNI calls above have returned.
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Holds the delegate for n_GetQueryLinks once it has been built; it starts as null.
        /// </summary>
        static Delegate cb_getQueryLinks;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate on first request and reuses it afterwards. The runtime finds this
        /// method through the handler name in the Register attribute on QueryLinks.
        /// </summary>
        static Delegate GetGetQueryLinksHandler ()
        {
            if (cb_getQueryLinks == null)
                cb_getQueryLinks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQueryLinks);
            return cb_getQueryLinks;
        }

        /// <summary>
        /// Called from Java. It finds the managed Query for the Java this without taking its
        /// reference, reads the possibly overridden QueryLinks, and returns the list to Java as a
        /// new local reference.
        /// </summary>
        static IntPtr n_GetQueryLinks (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Telerik.Testing.Api.Query.Query __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaList<global::Com.Telerik.Testing.Api.Query.QueryLink>.ToLocalJniHandle (__this.QueryLinks);
        }
#pragma warning restore 0169

        public virtual unsafe global::System.Collections.Generic.IList<global::Com.Telerik.Testing.Api.Query.QueryLink> QueryLinks {
            [Register ("getQueryLinks", "()Ljava/util/List;", "GetGetQueryLinksHandler")]
            get {
                const string __id = "getQueryLinks.()Ljava/util/List;";
                try {
                    // Uses a virtual JNI call, so an override of getQueryLinks in a Java subclass
                    // is used.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Wraps the returned java.util.List and takes ownership of its local
                    // reference.
                    return global::Android.Runtime.JavaList<global::Com.Telerik.Testing.Api.Query.QueryLink>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached delegate for n_AppendQueryLinkWithClause_..., created once by the handler below.
        /// </summary>
        static Delegate cb_appendQueryLinkWithClause_Lcom_telerik_testing_api_query_clauses_QueryClause_;
#pragma warning disable 0169
        static Delegate GetAppendQueryLinkWithClause_Lcom_telerik_testing_api_query_clauses_QueryClause_Handler ()
        {
            if (cb_appendQueryLinkWithClause_Lcom_telerik_testing_api_query_clauses_QueryClause_ == null)
                cb_appendQueryLinkWithClause_Lcom_telerik_testing_api_query_clauses_QueryClause_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AppendQueryLinkWithClause_Lcom_telerik_testing_api_query_clauses_QueryClause_);
            return cb_appendQueryLinkWithClause_Lcom_telerik_testing_api_query_clauses_QueryClause_;
        }

        /// <summary>
        /// Java-to-managed path: resolves both the Query and the clause argument to managed
        /// objects, calls the managed AppendQueryLinkWithClause, and returns its result to Java as
        /// a new local reference.
        /// </summary>
        static IntPtr n_AppendQueryLinkWithClause_Lcom_telerik_testing_api_query_clauses_QueryClause_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Telerik.Testing.Api.Query.Query __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Telerik.Testing.Api.Query.Clauses.IQueryClause p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.Clauses.IQueryClause> (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.AppendQueryLinkWithClause (p0));
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns whatever Query the Java method returns. GetObject reuses an existing managed
        /// peer for that reference or creates one that owns it.
        /// </summary>
        [Register ("appendQueryLinkWithClause", "(Lcom/telerik/testing/api/query/clauses/QueryClause;)Lcom/telerik/testing/api/query/Query;", "GetAppendQueryLinkWithClause_Lcom_telerik_testing_api_query_clauses_QueryClause_Handler")]
        public virtual unsafe global::Com.Telerik.Testing.Api.Query.Query AppendQueryLinkWithClause (global::Com.Telerik.Testing.Api.Query.Clauses.IQueryClause p0)
        {
            const string __id = "appendQueryLinkWithClause.(Lcom/telerik/testing/api/query/clauses/QueryClause;)Lcom/telerik/testing/api/query/Query;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The clause is cast to Java.Lang.Object to read its handle, so any IQueryClause
                // passed here must be backed by a Java object.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Cached delegate for n_EvaluateQuery.
        /// </summary>
        static Delegate cb_evaluateQuery;
#pragma warning disable 0169
        static Delegate GetEvaluateQueryHandler ()
        {
            if (cb_evaluateQuery == null)
                cb_evaluateQuery = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_EvaluateQuery);
            return cb_evaluateQuery;
        }

        /// <summary>
        /// Resolves the managed Query, runs its EvaluateQuery, and gives the View back to Java as a
        /// new local reference.
        /// </summary>
        static IntPtr n_EvaluateQuery (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Telerik.Testing.Api.Query.Query __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.EvaluateQuery ());
        }
#pragma warning restore 0169

        [Register ("evaluateQuery", "()Landroid/view/View;", "GetEvaluateQueryHandler")]
        public virtual unsafe global::Android.Views.View EvaluateQuery ()
        {
            const string __id = "evaluateQuery.()Landroid/view/View;";
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The View comes from the Java method. A null reference from Java gives null here;
                // otherwise the wrapper owns the local reference.
                return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <java-name>
        /// &lt;init&gt;
        /// </java-name>
        [Register (".ctor", "(Lcom/telerik/testing/DependencyProvider;)V", "")]
        public unsafe Query (Com.Telerik.Testing.IDependencyProvider p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same guard as in the two-argument constructor: an instance that already has a Java
            // peer skips creation.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Same three steps as the list constructor, with the single-provider signature:
                // create, adopt the handle, finish.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Cached delegate for n_Exists, built on first request.
        /// </summary>
        static Delegate cb_exists;
#pragma warning disable 0169
        static Delegate GetExistsHandler ()
        {
            if (cb_exists == null)
                cb_exists = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Exists);
            return cb_exists;
        }

        /// <summary>
        /// Returns the bool from the managed Exists directly, since a primitive needs no reference
        /// conversion.
        /// </summary>
        static bool n_Exists (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Telerik.Testing.Api.Query.Query __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Exists ();
        }
#pragma warning restore 0169

        [Register ("exists", "()Z", "GetExistsHandler")]
        public virtual unsafe bool Exists ()
        {
            const string __id = "exists.()Z";
            try {
                // A primitive result carries no JNI reference, so the empty finally block has
                // nothing to release.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                return __rm;
            } finally {
            }
        }
    }
}
