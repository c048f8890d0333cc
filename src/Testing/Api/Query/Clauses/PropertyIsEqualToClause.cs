/*
 * Binds the Java clause that matches when a property equals a given value, adding constructors and
 * a static factory to the calls inherited from PropertyClause. Both constructors create the Java
 * object in two steps and bind the managed wrapper to the new handle between allocation and the
 * Java constructor. The constructor and the factory that take a name and a value free the local
 * references they make for those arguments. The factory calls a static Java method and returns its
 * result through the IQueryClause interface rather than as this class.
 */
using System;


using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testing.Api.Query.Clauses
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testing.api.query.clauses']/class[@name='PropertyIsEqualToClause']"
    [global::Android.Runtime.Register ("com/telerik/testing/api/query/clauses/PropertyIsEqualToClause", DoNotGenerateAcw=true)]
    [global::Java.Interop.JavaTypeParameters (new string [] {"TValue"})]
    public class PropertyIsEqualToClause : global::Com.Telerik.Testing.Api.Query.Clauses.PropertyClause {
        // Hides the base class_ref so this one reports the PropertyIsEqualToClause Java class.
        internal new static IntPtr class_ref {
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

        protected PropertyIsEqualToClause (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "(Lcom/telerik/testing/DependencyProvider;Ljava/lang/String;Ljava/lang/Object;)V", "")]
        protected unsafe PropertyIsEqualToClause (global::Com.Telerik.Testing.IDependencyProvider p0, string p1, global::Java.Lang.Object p2)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when the runtime bound this object to a Java instance before
            // this body ran, as when Java created it; returning keeps the Java constructor from
            // running twice.
            if (Handle != IntPtr.Zero)
                return;

            var p1_ref = JNIEnv.NewString (p1);
            var p2_ref = JNIEnv.ToLocalJniHandle (p2);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (p1_ref);
                __args [2] = new JniArgumentValue (p2_ref);
                // Passing GetType() lets StartCreateInstance allocate the Java class that matches
                // a C# subclass, if there is one. SetHandle binds this wrapper to the allocation
                // before FinishCreateInstance runs the Java constructor, so callbacks made during
                // construction find this object.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/telerik/testing/DependencyProvider;Ljava/lang/String;Ljava/lang/Object;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/telerik/testing/DependencyProvider;Ljava/lang/String;Ljava/lang/Object;)V", this, __args);
            } finally {
                // The string and value references were created here and are freed even if
                // construction throws. KeepAlive holds the provider and value wrappers until the
                // JNI calls are done.
                JNIEnv.DeleteLocalRef (p1_ref);
                JNIEnv.DeleteLocalRef (p2_ref);
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p2);
            }
        }

        [global::Android.Runtime.Register (".ctor", "(Lcom/telerik/testing/DependencyProvider;)V", "")]
        public unsafe PropertyIsEqualToClause (global::Com.Telerik.Testing.IDependencyProvider p0)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Follows the same two-step construction with one argument, so no local references
            // need freeing; only the provider is kept alive.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        [global::Android.Runtime.Register ("createWithPropertyAndValue", "(Lcom/telerik/testing/DependencyProvider;Ljava/lang/String;Ljava/lang/Object;)Lcom/telerik/testing/api/query/clauses/QueryClause;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"TValue"})]
        public static unsafe global::Com.Telerik.Testing.Api.Query.Clauses.IQueryClause CreateWithPropertyAndValue (global::Com.Telerik.Testing.IDependencyProvider p0, string p1, global::Java.Lang.Object p2)
        {
            // TValue is erased, so any Java object may serve as the value. For example, a call
            // with a property name and a boxed Java integer creates a Java string for the name and
            // a local reference for the integer, and deletes both after the static call. The
            // returned clause is wrapped and takes ownership of its local reference.
            var p1_ref = JNIEnv.NewString (p1);
            var p2_ref = JNIEnv.ToLocalJniHandle (p2);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (p1_ref);
                __args [2] = new JniArgumentValue (p2_ref);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("createWithPropertyAndValue.(Lcom/telerik/testing/DependencyProvider;Ljava/lang/String;Ljava/lang/Object;)Lcom/telerik/testing/api/query/clauses/QueryClause;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.Clauses.IQueryClause> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (p1_ref);
                JNIEnv.DeleteLocalRef (p2_ref);
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p2);
            }
        }

        // Gives this class its own table, so constructor and static method signatures resolve
        // against this Java class rather than PropertyClause.
        internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testing/api/query/clauses/PropertyIsEqualToClause", typeof (PropertyIsEqualToClause));

    }
}
