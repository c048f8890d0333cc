/*
 * Binds a Java query clause that tests a view property against a value and can be encoded to, or
 * initialized from, a JSON coder. Each of its four virtual methods calls the Java method of the
 * same name through the _members table. Each method also has a static n_ callback and a cached
 * handler, so Java calls reach a C# subclass that overrides the method. The only constructor takes
 * an existing handle, so instances come from Java or from bound subclasses such as
 * PropertyIsEqualToClause. The Java type parameter TValue is erased here, which is why values
 * travel as Java.Lang.Object.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Telerik.Testing.Serialization;
using Java.Lang;

namespace Com.Telerik.Testing.Api.Query.Clauses
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testing.api.query.clauses']/class[@name='PropertyClause']"
    [global::Android.Runtime.Register ("com/telerik/testing/api/query/clauses/PropertyClause", DoNotGenerateAcw=true)]
    [global::Java.Interop.JavaTypeParameters (new string [] {"TValue"})]
    public class PropertyClause : Java.Lang.Object, global::Com.Telerik.Testing.Api.Query.Clauses.IQueryClause, global::Com.Telerik.Testing.Serialization.IJSONCoding {
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        // Wraps an existing Java handle; transfer says whether this wrapper takes ownership of the
        // reference.
        protected PropertyClause (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static Delegate cb_encodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_;
#pragma warning disable 0169
        static Delegate GetEncodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_Handler ()
        {
            if (cb_encodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ == null)
                cb_encodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EncodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_);
            return cb_encodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_;
        }

        // Java calls this with references owned by the calling frame, so both are wrapped with
        // DoNotTransfer before the managed, possibly overridden, method runs.
        static void n_EncodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Telerik.Testing.Api.Query.Clauses.PropertyClause __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.Clauses.PropertyClause> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Telerik.Testing.Serialization.JSONCoder p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Serialization.JSONCoder> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.EncodeWithJsonCoder (p0);
        }
#pragma warning restore 0169

        // InvokeVirtualVoidMethod makes a virtual Java call when this object is exactly this bound
        // type. Otherwise it calls this class's Java implementation non-virtually, so a C#
        // override that calls base does not loop back into itself. A null coder goes to Java as
        // null, and KeepAlive keeps the coder wrapper, and therefore its handle, alive until the
        // call returns.
        [Register ("encodeWithJsonCoder", "(Lcom/telerik/testing/serialization/JSONCoder;)V", "GetEncodeWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_Handler")]
        public virtual unsafe void EncodeWithJsonCoder (global::Com.Telerik.Testing.Serialization.JSONCoder p0)
        {
            const string __id = "encodeWithJsonCoder.(Lcom/telerik/testing/serialization/JSONCoder;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        static Delegate cb_initWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_;
#pragma warning disable 0169
        static Delegate GetInitWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_Handler ()
        {
            if (cb_initWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ == null)
                cb_initWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InitWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_);
            return cb_initWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_;
        }

        static void n_InitWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Telerik.Testing.Api.Query.Clauses.PropertyClause __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.Clauses.PropertyClause> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Telerik.Testing.Serialization.JSONCoder p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Serialization.JSONCoder> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.InitWithJsonCoder (p0);
        }
#pragma warning restore 0169

        // Uses the same call pattern as EncodeWithJsonCoder against the Java initWithJsonCoder
        // method; the Java side decides how a null coder is handled.
        [Register ("initWithJsonCoder", "(Lcom/telerik/testing/serialization/JSONCoder;)V", "GetInitWithJsonCoder_Lcom_telerik_testing_serialization_JSONCoder_Handler")]
        public virtual unsafe void InitWithJsonCoder (global::Com.Telerik.Testing.Serialization.JSONCoder p0)
        {
            const string __id = "initWithJsonCoder.(Lcom/telerik/testing/serialization/JSONCoder;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        static Delegate cb_matchesView_Lcom_telerik_testing_api_query_ViewCrawler_;
#pragma warning disable 0169
        static Delegate GetMatchesView_Lcom_telerik_testing_api_query_ViewCrawler_Handler ()
        {
            if (cb_matchesView_Lcom_telerik_testing_api_query_ViewCrawler_ == null)
                cb_matchesView_Lcom_telerik_testing_api_query_ViewCrawler_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_MatchesView_Lcom_telerik_testing_api_query_ViewCrawler_);
            return cb_matchesView_Lcom_telerik_testing_api_query_ViewCrawler_;
        }

        // The managed method's bool goes straight back to Java as a JNI boolean.
        static bool n_MatchesView_Lcom_telerik_testing_api_query_ViewCrawler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Telerik.Testing.Api.Query.Clauses.PropertyClause __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.Clauses.PropertyClause> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Telerik.Testing.Api.Query.IViewCrawler p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.IViewCrawler> (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.MatchesView (p0);
        }
#pragma warning restore 0169

        // The crawler is an interface type, so it is cast to Java.Lang.Object to reach its handle.
        // The Java boolean is returned unchanged.
        [Register ("matchesView", "(Lcom/telerik/testing/api/query/ViewCrawler;)Z", "GetMatchesView_Lcom_telerik_testing_api_query_ViewCrawler_Handler")]
        public virtual unsafe bool MatchesView (global::Com.Telerik.Testing.Api.Query.IViewCrawler p0)
        {
            const string __id = "matchesView.(Lcom/telerik/testing/api/query/ViewCrawler;)Z";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        static Delegate cb_propertyMatchesValue_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetPropertyMatchesValue_Ljava_lang_Object_Handler ()
        {
            if (cb_propertyMatchesValue_Ljava_lang_Object_ == null)
                cb_propertyMatchesValue_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_PropertyMatchesValue_Ljava_lang_Object_);
            return cb_propertyMatchesValue_Ljava_lang_Object_;
        }

        // Any Java object may arrive here. It is wrapped as a Java object, not converted, so an
        // override sees, for example, a Java string wrapper rather than a C# string.
        static bool n_PropertyMatchesValue_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Telerik.Testing.Api.Query.Clauses.PropertyClause __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.Clauses.PropertyClause> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.PropertyMatchesValue (p0);
        }
#pragma warning restore 0169

        // Unlike the other methods, this one passes its argument through ToLocalJniHandle, which
        // makes a new local reference (zero for null). The finally block deletes that reference
        // and keeps p0 alive, so the reference is freed even if the Java call throws.
        [Register ("propertyMatchesValue", "(Ljava/lang/Object;)Z", "GetPropertyMatchesValue_Ljava_lang_Object_Handler")]
        public virtual unsafe bool PropertyMatchesValue (global::Java.Lang.Object p0)
        {
            const string __id = "propertyMatchesValue.(Ljava/lang/Object;)Z";
            var p0_ref = JNIEnv.ToLocalJniHandle (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0_ref);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (p0_ref);
                global::System.GC.KeepAlive (p0);
            }
        }

        // Every method key above is resolved against the Java PropertyClause class through this
        // table; subclasses hide it with their own table.
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testing/api/query/clauses/PropertyClause", typeof (PropertyClause));

    }
}
