/*
 * Binds a Java automation-support class to .NET through a managed peer that holds a JNI handle.
 * Each public member packs its arguments into a stack-allocated JniArgumentValue array, mapping
 * null to IntPtr.Zero. It then calls the Java method of the same name and signature through the
 * static _members table, which resolves and caches methods by their "name.signature" id. Each
 * virtual member also has a lazily built static delegate and an n_ callback through which Java can
 * reach a managed override. That callback looks up the managed peers for its raw handles and then
 * calls the public member. All instances share _members and the cached delegates.
 */
#nullable enable

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testingextension {
    /// <summary>
    /// API Manager for automation support. It manages handling background message communication and test instrumentation.
    /// </summary>
    // Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testingextension']/class[@name='AutomationManager']"
    [global::Android.Runtime.Register ("com/telerik/testingextension/AutomationManager", DoNotGenerateAcw=true)]
    public class AutomationManager : global::Java.Lang.Object {
        /// <summary>
        /// JNI handle of the Java class, taken from the shared _members table, for code that needs
        /// the class reference itself.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        /// <summary>
        /// Gives the base Java.Lang.Object the member table of this exact Java class, so field and
        /// method lookups resolve against it.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
        /// <summary>
        /// Java class handle reported as this binding's threshold class. Both threshold members
        /// read from _members, so they always describe the same class.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type paired with ThresholdClass. _members was built with
        /// typeof(AutomationManager), so this returns that type.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object, and transfer says whether this peer takes over the given
        /// reference. GetObject in the callbacks below uses this kind of constructor when a Java
        /// object crosses into managed code.
        /// </summary>
        protected AutomationManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Delegates for the Java-to-managed callbacks. Each stays null until its handler method
        /// first runs, and is reused after that.
        /// </summary>
        static Delegate? cb_getInstrumentation;
        static Delegate? cb_setInstrumentation_Lcom_telerik_testingextension_MobileTestingInstrumentation_;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on the Instrumentation getter. Returns the delegate that
        /// lets Java call n_GetInstrumentation, creating it on first use.
        /// </summary>
        static Delegate GetGetInstrumentationHandler ()
        {
            if (cb_getInstrumentation == null)
                cb_getInstrumentation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInstrumentation);
            return cb_getInstrumentation;
        }

        /// <summary>
        /// Entry point when Java calls getInstrumentation on an object with a managed override.
        /// DoNotTransfer leaves the caller's reference with Java. The property read may run managed
        /// override code, and its result goes back to Java as a new local JNI handle.
        /// </summary>
        static IntPtr n_GetInstrumentation (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testingextension.AutomationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.Instrumentation);
        }

        /// <summary>
        /// Same lazy create-once pattern as above, here for the setter callback.
        /// </summary>
        static Delegate GetSetInstrumentation_Lcom_telerik_testingextension_MobileTestingInstrumentation_Handler ()
        {
            if (cb_setInstrumentation_Lcom_telerik_testingextension_MobileTestingInstrumentation_ == null)
                cb_setInstrumentation_Lcom_telerik_testingextension_MobileTestingInstrumentation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInstrumentation_Lcom_telerik_testingextension_MobileTestingInstrumentation_);
            return cb_setInstrumentation_Lcom_telerik_testingextension_MobileTestingInstrumentation_;
        }

        /// <summary>
        /// Converts both raw handles to managed peers without taking ownership, then assigns
        /// through the property so that an overriding setter in a subclass runs.
        /// </summary>
        static void n_SetInstrumentation_Lcom_telerik_testingextension_MobileTestingInstrumentation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testingextension.AutomationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Com.Telerik.Testingextension.MobileTestingInstrumentation> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.Instrumentation = p0;
        }

#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingextension']/class[@name='AutomationManager']/method[@name='getInstrumentation' and count(parameter)=0]"
        public virtual unsafe global::Com.Telerik.Testingextension.MobileTestingInstrumentation? Instrumentation {
            [Register ("getInstrumentation", "()Lcom/telerik/testingextension/MobileTestingInstrumentation;", "GetGetInstrumentationHandler")]
            get {
                // Key of the form "javaName.signature"; _members resolves the Java method from it
                // and caches the lookup.
                const string __id = "getInstrumentation.()Lcom/telerik/testingextension/MobileTestingInstrumentation;";
                try {
                    // Virtual dispatch with no argument array, because getInstrumentation takes no
                    // parameters.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // TransferLocalRef hands the returned local reference to the wrapper, which
                    // releases it. A Java null comes back as null.
                    return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.MobileTestingInstrumentation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingextension']/class[@name='AutomationManager']/method[@name='setInstrumentation' and count(parameter)=1 and parameter[1][@type='com.telerik.testingextension.MobileTestingInstrumentation']]"
            [Register ("setInstrumentation", "(Lcom/telerik/testingextension/MobileTestingInstrumentation;)V", "GetSetInstrumentation_Lcom_telerik_testingextension_MobileTestingInstrumentation_Handler")]
            set {
                const string __id = "setInstrumentation.(Lcom/telerik/testingextension/MobileTestingInstrumentation;)V";
                try {
                    // One slot for the single parameter. stackalloc keeps the array on the stack
                    // for the duration of this call only.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null value is passed as IntPtr.Zero, which Java receives as null.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Only the raw handle went to Java, so this keeps value's peer reachable until
                    // the Java call has returned.
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the Instrument_OnCreate callback; null until first requested.
        /// </summary>
        static Delegate? cb_Instrument_OnCreate_Landroid_os_Bundle_Lcom_telerik_testingextension_MobileTestingInstrumentation_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the Instrument_OnCreate callback delegate once and returns the same instance
        /// afterwards.
        /// </summary>
        static Delegate GetInstrument_OnCreate_Landroid_os_Bundle_Lcom_telerik_testingextension_MobileTestingInstrumentation_Handler ()
        {
            if (cb_Instrument_OnCreate_Landroid_os_Bundle_Lcom_telerik_testingextension_MobileTestingInstrumentation_ == null)
                cb_Instrument_OnCreate_Landroid_os_Bundle_Lcom_telerik_testingextension_MobileTestingInstrumentation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Instrument_OnCreate_Landroid_os_Bundle_Lcom_telerik_testingextension_MobileTestingInstrumentation_);
            return cb_Instrument_OnCreate_Landroid_os_Bundle_Lcom_telerik_testingextension_MobileTestingInstrumentation_;
        }

        /// <summary>
        /// Called from Java with a Bundle handle and an instrumentation handle. Both become managed
        /// peers, without taking ownership, before the public method runs.
        /// </summary>
        static void n_Instrument_OnCreate_Landroid_os_Bundle_Lcom_telerik_testingextension_MobileTestingInstrumentation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testingextension.AutomationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            var p1 = global::Java.Lang.Object.GetObject<Com.Telerik.Testingextension.MobileTestingInstrumentation> (native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.Instrument_OnCreate (p0, p1);
        }

#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingextension']/class[@name='AutomationManager']/method[@name='Instrument_OnCreate' and count(parameter)=2 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='com.telerik.testingextension.MobileTestingInstrumentation']]"
        [Register ("Instrument_OnCreate", "(Landroid/os/Bundle;Lcom/telerik/testingextension/MobileTestingInstrumentation;)V", "GetInstrument_OnCreate_Landroid_os_Bundle_Lcom_telerik_testingextension_MobileTestingInstrumentation_Handler")]
        public virtual unsafe void Instrument_OnCreate (global::Android.OS.Bundle? p0, global::Com.Telerik.Testingextension.MobileTestingInstrumentation? p1)
        {
            // JNI signature: takes a Bundle and a MobileTestingInstrumentation, returns void.
            const string __id = "Instrument_OnCreate.(Landroid/os/Bundle;Lcom/telerik/testingextension/MobileTestingInstrumentation;)V";
            try {
                // Two slots in declaration order: the Bundle first, then the instrumentation.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Virtual dispatch, so a Java subclass override of Instrument_OnCreate is the one
                // that runs.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Both arguments stay reachable until the call ends, whether it returns or throws.
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Cached delegate for the Instrument_OnStart callback.
        /// </summary>
        static Delegate? cb_Instrument_OnStart_Landroid_app_Activity_;
#pragma warning disable 0169
        static Delegate GetInstrument_OnStart_Landroid_app_Activity_Handler ()
        {
            if (cb_Instrument_OnStart_Landroid_app_Activity_ == null)
                cb_Instrument_OnStart_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Instrument_OnStart_Landroid_app_Activity_);
            return cb_Instrument_OnStart_Landroid_app_Activity_;
        }

        /// <summary>
        /// Java-to-managed path for Instrument_OnStart: looks up the peers for this object and the
        /// Activity, then calls the public method.
        /// </summary>
        static void n_Instrument_OnStart_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testingextension.AutomationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.Instrument_OnStart (p0);
        }

#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingextension']/class[@name='AutomationManager']/method[@name='Instrument_OnStart' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
        [Register ("Instrument_OnStart", "(Landroid/app/Activity;)V", "GetInstrument_OnStart_Landroid_app_Activity_Handler")]
        public virtual unsafe void Instrument_OnStart (global::Android.App.Activity? p0)
        {
            const string __id = "Instrument_OnStart.(Landroid/app/Activity;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null Activity is passed to Java as a null reference.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the Activity peer alive across the JNI call.
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Cached delegate for the sendLocalMessage callback.
        /// </summary>
        static Delegate? cb_sendLocalMessage_Landroid_os_Message_;
#pragma warning disable 0169
        static Delegate GetSendLocalMessage_Landroid_os_Message_Handler ()
        {
            if (cb_sendLocalMessage_Landroid_os_Message_ == null)
                cb_sendLocalMessage_Landroid_os_Message_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendLocalMessage_Landroid_os_Message_);
            return cb_sendLocalMessage_Landroid_os_Message_;
        }

        /// <summary>
        /// Resolves the Message peer and forwards to SendLocalMessage, which may be overridden in
        /// managed code.
        /// </summary>
        static void n_SendLocalMessage_Landroid_os_Message_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testingextension.AutomationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Android.OS.Message> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.SendLocalMessage (p0);
        }

#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingextension']/class[@name='AutomationManager']/method[@name='sendLocalMessage' and count(parameter)=1 and parameter[1][@type='android.os.Message']]"
        [Register ("sendLocalMessage", "(Landroid/os/Message;)V", "GetSendLocalMessage_Landroid_os_Message_Handler")]
        public virtual unsafe void SendLocalMessage (global::Android.OS.Message? p0)
        {
            // The Java name starts with a lower-case letter; the managed name differs only in
            // casing.
            const string __id = "sendLocalMessage.(Landroid/os/Message;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Passes the Message handle to Java's sendLocalMessage by virtual dispatch.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Cached delegate for the sendRemoteMessage callback.
        /// </summary>
        static Delegate? cb_sendRemoteMessage_Landroid_os_Message_;
#pragma warning disable 0169
        static Delegate GetSendRemoteMessage_Landroid_os_Message_Handler ()
        {
            if (cb_sendRemoteMessage_Landroid_os_Message_ == null)
                cb_sendRemoteMessage_Landroid_os_Message_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendRemoteMessage_Landroid_os_Message_);
            return cb_sendRemoteMessage_Landroid_os_Message_;
        }

        /// <summary>
        /// Same shape as the local-message callback, but forwards to SendRemoteMessage.
        /// </summary>
        static void n_SendRemoteMessage_Landroid_os_Message_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testingextension.AutomationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<Android.OS.Message> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.SendRemoteMessage (p0);
        }

#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingextension']/class[@name='AutomationManager']/method[@name='sendRemoteMessage' and count(parameter)=1 and parameter[1][@type='android.os.Message']]"
        [Register ("sendRemoteMessage", "(Landroid/os/Message;)V", "GetSendRemoteMessage_Landroid_os_Message_Handler")]
        public virtual unsafe void SendRemoteMessage (global::Android.OS.Message? p0)
        {
            // Differs from SendLocalMessage only in the Java method it names. Argument packing and
            // lifetime handling are the same.
            const string __id = "sendRemoteMessage.(Landroid/os/Message;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Static table binding this type to its Java class name. Every member above finds its Java
        /// method through it, so the name must match the Java class exactly.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testingextension/AutomationManager", typeof (AutomationManager));
    }
}
