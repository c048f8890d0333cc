/*
 * Binds a Java query link that exposes a list of clauses and an integer index, and that can be
 * encoded to and initialised from a JSONCoder as IJSONCoding requires. Callers create a link with
 * a dependency provider, add clauses with AppendClause, set its position with SetIndex, and read
 * them back through Clauses and Index. Each of these members makes a JNI call through the shared
 * _members table. Every Java method also has a static n_ callback with a lazily cached delegate,
 * so calls from Java reach managed overrides in subclasses.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testing.Api.Query
{
    [global::Android.Runtime.Register("com/telerik/testing/api/query/QueryLink", DoNotGenerateAcw=true)]
    public class QueryLink : global::Java.Lang.Object, global::Com.Telerik.Testing.Serialization.IJSONCoding
    {
        /// <summary>
        /// JNI handle of the Java class, resolved through _members; 'new' hides the inherited
        /// class_ref.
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
        /// The peer table shared by all QueryLink instances, keyed by this Java class name. The
        /// method name and signature strings used below must match that class or the call fails.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/telerik/testing/api/query/QueryLink", typeof (QueryLink));

        /// <summary>
        /// Gives the base class this binding's Java class, for comparison with the runtime class of
        /// each instance.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass, the type this peer table was created for.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java reference that already exists. transfer says whether the new wrapper owns
        /// the reference or leaves it with the caller.
        /// </summary>
        protected QueryLink (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <java-name>
        /// &lt;init&gt;
        /// </java-name>
        [Register (".ctor", "(Lcom/telerik/testing/DependencyProvider;)V", "")]
        public unsafe QueryLink (Com.Telerik.Testing.IDependencyProvider p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // An instance that already has a handle is already bound to a Java object, so no new
            // one is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null provider becomes a null Java reference; otherwise its handle is read
                // through a cast to Java.Lang.Object.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // The Java object is created for GetType(), so a managed subclass is created as
                // its own Java type.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", GetType (), __args);
                // This wrapper adopts and owns the new local reference before FinishCreateInstance
                // completes the constructor.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", this, __args);
            } finally {
                // Keeps the provider wrapper and its Java reference alive until construction has
                // finished.
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Delegate for n_GetClauses, built once and then reused.
        /// </summary>
        static Delegate cb_getClauses;
#pragma warning disable 0169
        static Delegate GetGetClausesHandler ()
        {
            if (cb_getClauses == null)
                cb_getClauses = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClauses);
            return cb_getClauses;
        }

        /// <summary>
        /// Called by Java for getClauses: resolves the managed link without taking ownership of the
        /// reference, and converts its Clauses list into a new Java list local reference.
        /// </summary>
        static IntPtr n_GetClauses (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Telerik.Testing.Api.Query.QueryLink __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.QueryLink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaList<global::Com.Telerik.Testing.Api.Query.Clauses.IQueryClause>.ToLocalJniHandle (__this.Clauses);
        }
#pragma warning restore 0169

        public virtual unsafe global::System.Collections.Generic.IList<global::Com.Telerik.Testing.Api.Query.Clauses.IQueryClause> Clauses {
            [Register ("getClauses", "()Ljava/util/List;", "GetGetClausesHandler")]
            get {
                const string __id = "getClauses.()Ljava/util/List;";
                try {
                    // Virtual JNI call to getClauses, so an override in a Java subclass is used.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Wraps the returned java.util.List as an IList of IQueryClause and takes
                    // ownership of the local reference.
                    return global::Android.Runtime.JavaList<global::Com.Telerik.Testing.Api.Query.Clauses.IQueryClause>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate for n_GetIndex, created on first request.
        /// </summary>
        static Delegate cb_getIndex;
#pragma warning disable 0169
        static Delegate GetGetIndexHandler ()
        {
            if (cb_getIndex == null)
                cb_getIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIndex);
            return cb_getIndex;
        }

        /// <summary>
        /// Hands the managed Index to Java as a primitive int, with no reference handling.
        /// </summary>
        static int n_GetIndex (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Telerik.Testing.Api.Query.QueryLink __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.QueryLink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Index;
        }
#pragma warning restore 0169

        public virtual unsafe int Index {
            [Register ("getIndex", "()I", "GetGetIndexHandler")]
            get {
                const string __id = "getIndex.()I";
                try {
                    // Returns the Java int unchanged; the empty finally block has nothing to
                    // release.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate for n_AppendClause_..., filled in once by its handler.
        /// </summary>
        static Delegate cb_appendClause_Lcom_telerik_testing_api_query_clauses_QueryClause_;
#pragma warning disable 0169
        /// <summary>
        /// An Action delegate, because appendClause returns void and the callback has no value to
        /// give back to Java.
        /// </summary>
        static Delegate GetAppendClause_Lcom_telerik_testing_api_query_clauses_QueryClause_Handler ()
        {
            if (cb_appendClause_Lcom_telerik_testing_api_query_clauses_QueryClause_ == null)
                cb_appendClause_Lcom_telerik_testing_api_query_clauses_QueryClause_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AppendClause_Lcom_telerik_testing_api_query_clauses_QueryClause_);
            return cb_appendClause_Lcom_telerik_testing_api_query_clauses_QueryClause_;
        }

        /// <summary>
        /// Resolves the link and the clause from their Java references without taking ownership,
        /// then calls the managed AppendClause.
        /// </summary>
        static void n_AppendClause_Lcom_telerik_testing_api_query_clauses_QueryClause_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Telerik.Testing.Api.Query.QueryLink __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.QueryLink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Telerik.Testing.Api.Query.Clauses.IQueryClause p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.Clauses.IQueryClause> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AppendClause (p0);
        }
#pragma warning restore 0169

        [Register ("appendClause", "(Lcom/telerik/testing/api/query/clauses/QueryClause;)V", "GetAppendClause_Lcom_telerik_testing_api_query_clauses_QueryClause_Handler")]
        public virtual unsafe void AppendClause (global::Com.Telerik.Testing.Api.Query.Clauses.IQueryClause p0)
        {
            const string __id = "appendClause.(Lcom/telerik/testing/api/query/clauses/QueryClause;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The clause must be a Java-backed object, because its handle is read through a
                // cast to Java.Lang.Object; null is sent as a null reference.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // A void virtual call; appendClause in the Java class or a Java subclass does the
                // work.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Delegate for n_EncodeWithJsonCoder_..., kept after its first use.
        /// </summary>
        static Delegate cb_encodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_;
#pragma warning disable 0169
        static Delegate GetEncodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_Handler ()
        {
            if (cb_encodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ == null)
                cb_encodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EncodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_);
            return cb_encodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_;
        }

        /// <summary>
        /// Java-to-managed entry for encodeWithJsonCoder: wraps the coder reference without taking
        /// it over and calls the managed EncodeWithJsonCoder.
        /// </summary>
        static void n_EncodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Telerik.Testing.Api.Query.QueryLink __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.QueryLink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Telerik.Testing.Serialization.JSONCoder p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Serialization.JSONCoder> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.EncodeWithJsonCoder (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes the coder to Java's encodeWithJsonCoder, one of the two IJSONCoding members, so
        /// whatever that Java method writes goes into that coder.
        /// </summary>
        [Register ("encodeWithJsonCoder", "(Lcom/telerik/testing/serialization/JSONCoder;)V", "GetEncodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_Handler")]
        public virtual unsafe void EncodeWithJsonCoder (global::Com.Telerik.Testing.Serialization.JSONCoder p0)
        {
            const string __id = "encodeWithJsonCoder.(Lcom/telerik/testing/serialization/JSONCoder;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // JSONCoder is already a Java.Lang.Object, so its handle is read directly; a null
                // coder is sent as a null reference.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Delegate for n_InitWithJsonCoder_..., created once.
        /// </summary>
        static Delegate cb_initWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_;
#pragma warning disable 0169
        static Delegate GetInitWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_Handler ()
        {
            if (cb_initWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ == null)
                cb_initWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InitWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_);
            return cb_initWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_;
        }

        /// <summary>
        /// Wraps the Java coder and this link as managed objects, then calls the managed
        /// InitWithJsonCoder.
        /// </summary>
        static void n_InitWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Telerik.Testing.Api.Query.QueryLink __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.QueryLink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Telerik.Testing.Serialization.JSONCoder p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Serialization.JSONCoder> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.InitWithJsonCoder (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes the coder to Java's initWithJsonCoder, the other IJSONCoding member; any state it
        /// sets is stored in the Java link.
        /// </summary>
        [Register ("initWithJsonCoder", "(Lcom/telerik/testing/serialization/JSONCoder;)V", "GetInitWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_Handler")]
        public virtual unsafe void InitWithJsonCoder (global::Com.Telerik.Testing.Serialization.JSONCoder p0)
        {
            const string __id = "initWithJsonCoder.(Lcom/telerik/testing/serialization/JSONCoder;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the coder wrapper alive until the void JNI call has returned.
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Delegate for n_SetIndex_Ljava_lang_Integer_, built once.
        /// </summary>
        static Delegate cb_setIndex_Ljava_lang_Integer_;
#pragma warning disable 0169
        static Delegate GetSetIndex_Ljava_lang_Integer_Handler ()
        {
            if (cb_setIndex_Ljava_lang_Integer_ == null)
                cb_setIndex_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIndex_Ljava_lang_Integer_);
            return cb_setIndex_Ljava_lang_Integer_;
        }

        /// <summary>
        /// Java passes a java.lang.Integer reference, which is wrapped as Java.Lang.Integer before
        /// the managed SetIndex is called.
        /// </summary>
        static void n_SetIndex_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Telerik.Testing.Api.Query.QueryLink __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.QueryLink> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetIndex (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Takes a boxed java.lang.Integer while Index reads back a primitive int. To set position
        /// 3, a caller passes new Java.Lang.Integer(3); a null p0 reaches Java as a null reference.
        /// </summary>
        [Register ("setIndex", "(Ljava/lang/Integer;)V", "GetSetIndex_Ljava_lang_Integer_Handler")]
        public virtual unsafe void SetIndex (global::Java.Lang.Integer p0)
        {
            const string __id = "setIndex.(Ljava/lang/Integer;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }
    }
}
