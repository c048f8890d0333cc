/*
 * Binds a Java view crawler that moves through Android views starting from a root. Its only
 * constructor wraps an existing handle, so CreateWithRoot is the way shown to obtain one. Root and
 * CurrentView return the views the crawler holds, Next returns a View, and Up returns another
 * IViewCrawler. Each is a virtual JNI call resolved through the shared _members table. The static
 * n_ callbacks let Java calls reach managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testing.Api.Query
{
    /// <java-name>
    /// com/telerik/testing/api/query/ViewCrawlerImpl
    /// </java-name>
    [global::Android.Runtime.Register("com/telerik/testing/api/query/ViewCrawlerImpl", DoNotGenerateAcw=true)]
    public class ViewCrawlerImpl : global::Java.Lang.Object, global::Com.Telerik.Testing.Api.Query.IViewCrawler
    {
        /// <summary>
        /// JNI handle of the Java crawler class held by _members; hides the inherited class_ref.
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
        /// Peer table shared by every ViewCrawlerImpl. It resolves both the instance methods and
        /// the static createWithRoot by their exact JNI signatures.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/telerik/testing/api/query/ViewCrawlerImpl", typeof (ViewCrawlerImpl));

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base class which Java class and managed type
        /// this binding stands for.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java crawler reference; transfer sets whether this wrapper owns it.
        /// </summary>
        protected ViewCrawlerImpl (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Delegate for n_GetCurrentView, created on first request.
        /// </summary>
        static Delegate cb_getCurrentView;
#pragma warning disable 0169
        static Delegate GetGetCurrentViewHandler ()
        {
            if (cb_getCurrentView == null)
                cb_getCurrentView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentView);
            return cb_getCurrentView;
        }

        /// <summary>
        /// Called by Java: reads the managed CurrentView and returns it as a new local reference.
        /// </summary>
        static IntPtr n_GetCurrentView (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Telerik.Testing.Api.Query.ViewCrawlerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.ViewCrawlerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.CurrentView);
        }
#pragma warning restore 0169

        public virtual unsafe global::Android.Views.View CurrentView {
            [Register ("getCurrentView", "()Landroid/view/View;", "GetGetCurrentViewHandler")]
            get {
                const string __id = "getCurrentView.()Landroid/view/View;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Wraps the View from getCurrentView and owns its local reference; a null
                    // reference gives null.
                    return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate for n_GetRoot, cached after first use.
        /// </summary>
        static Delegate cb_getRoot;
#pragma warning disable 0169
        static Delegate GetGetRootHandler ()
        {
            if (cb_getRoot == null)
                cb_getRoot = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRoot);
            return cb_getRoot;
        }

        /// <summary>
        /// Gives Java the managed Root as a new local reference.
        /// </summary>
        static IntPtr n_GetRoot (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Telerik.Testing.Api.Query.ViewCrawlerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.ViewCrawlerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Root);
        }
#pragma warning restore 0169

        public virtual unsafe global::Android.Views.View Root {
            [Register ("getRoot", "()Landroid/view/View;", "GetGetRootHandler")]
            get {
                const string __id = "getRoot.()Landroid/view/View;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Wraps the root View that Java returns, taking over the local reference.
                    return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Its handler string is empty and there is no n_ callback, because a static method cannot
        /// be overridden from Java.
        /// </summary>
        [global::Android.Runtime.Register ("createWithRoot", "(Landroid/view/View;)Lcom/telerik/testing/api/query/ViewCrawler;", "")]
        public static unsafe global::Com.Telerik.Testing.Api.Query.IViewCrawler CreateWithRoot (global::Android.Views.View p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Calls the Java static factory through StaticMethods, so no instance or handle is
                // needed.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("createWithRoot.(Landroid/view/View;)Lcom/telerik/testing/api/query/ViewCrawler;", __args);
                // Typed as the IViewCrawler interface, so callers get an interface wrapper, not
                // necessarily a ViewCrawlerImpl.
                return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.IViewCrawler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Delegate for n_Next, built once.
        /// </summary>
        static Delegate cb_next;
#pragma warning disable 0169
        static Delegate GetNextHandler ()
        {
            if (cb_next == null)
                cb_next = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Next);
            return cb_next;
        }

        /// <summary>
        /// Runs the managed Next and returns the View it produces to Java as a local reference.
        /// </summary>
        static IntPtr n_Next (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Telerik.Testing.Api.Query.ViewCrawlerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.ViewCrawlerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Next ());
        }
#pragma warning restore 0169

        [Register ("next", "()Landroid/view/View;", "GetNextHandler")]
        public virtual unsafe global::Android.Views.View Next ()
        {
            const string __id = "next.()Landroid/view/View;";
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Returns the View that Java's next gives back, or null when Java returns a null
                // reference.
                return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Delegate for n_Up, built once.
        /// </summary>
        static Delegate cb_up;
#pragma warning disable 0169
        static Delegate GetUpHandler ()
        {
            if (cb_up == null)
                cb_up = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Up);
            return cb_up;
        }

        /// <summary>
        /// Converts the IViewCrawler from the managed Up into a local reference for Java.
        /// </summary>
        static IntPtr n_Up (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Telerik.Testing.Api.Query.ViewCrawlerImpl __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.ViewCrawlerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Up ());
        }
#pragma warning restore 0169

        [Register ("up", "()Lcom/telerik/testing/api/query/ViewCrawler;", "GetUpHandler")]
        public virtual unsafe global::Com.Telerik.Testing.Api.Query.IViewCrawler Up ()
        {
            const string __id = "up.()Lcom/telerik/testing/api/query/ViewCrawler;";
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Java's up returns another crawler, which is wrapped as an IViewCrawler that owns
                // the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.IViewCrawler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }
    }
}
