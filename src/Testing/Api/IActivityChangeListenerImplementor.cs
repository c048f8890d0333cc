/*
 * Bridges a Java activity-change listener to a .NET event: the constructor creates the Java peer,
 * and each OnActivityChange call wraps its arguments in ActivityChangeEventArgs and raises Handler
 * with the stored sender.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Com.Telerik.Testing.Api
{
    [global::Android.Runtime.Register("mono/com/telerik/testing/api/ActivityChangeListenerImplementor")]
    internal sealed class IActivityChangeListenerImplementor : global::Java.Lang.Object, global::Com.Telerik.Testing.Api.IActivityChangeListener
    {
        object sender;

        public EventHandler<global::Com.Telerik.Testing.Api.ActivityChangeEventArgs> Handler;

        public IActivityChangeListenerImplementor (object sender)
            : base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/telerik/testing/api/ActivityChangeListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
        {
            // Completes the no-argument Java construction begun in the base call, on the handle
            // passed to the base constructor.
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
            this.sender = sender;
        }
        public void OnActivityChange (global::Com.Telerik.Testing.Api.IActivityWatcher p0, global::Android.App.Activity p1)
        {
            // Reading Handler into a local first means the null check and the invocation see the
            // same delegate.
            EventHandler<global::Com.Telerik.Testing.Api.ActivityChangeEventArgs> __h = Handler;
            if (__h != null)
                __h (sender, new global::Com.Telerik.Testing.Api.ActivityChangeEventArgs (p0, p1));
        }
        internal static bool __IsEmpty (global::Com.Telerik.Testing.Api.IActivityChangeListenerImplementor value)
        {
            return value.Handler == null;
        }
    }
}
