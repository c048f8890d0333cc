/*
 * Wraps a Java object that implements ElementAutomation, so C# can read its elements as a JSON
 * object and find a view by an integer identifier. The constructor validates the handle's type and
 * holds the object's concrete class as a global reference. Each method ID is looked up against
 * that class and cached on first use. The static n_ methods carry calls from Java back into a
 * managed implementation and convert the results into local JNI references for the return.
 */
using System;


using Android.Runtime;
using Java.Interop;
using Android.Views;
using Org.Json;

namespace Com.Telerik.Testing.Api.Automation
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testing.api.automation']/interface[@name='ElementAutomation']"
    [Register ("com/telerik/testing/api/automation/ElementAutomation", DoNotGenerateAcw=true)]
    internal class IElementAutomationInvoker : global::Java.Lang.Object, global::Com.Telerik.Testing.Api.Automation.IElementAutomation {

        internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/telerik/testing/api/automation/ElementAutomation", typeof (IElementAutomationInvoker));

        IntPtr class_ref;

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

        public static global::Com.Telerik.Testing.Api.Automation.IElementAutomation GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IElementAutomation> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.telerik.testing.api.automation.ElementAutomation"));
            return handle;
        }

        /// <summary>
        /// The class reference belongs to this wrapper alone, so it is released here before the
        /// base class disposes the object handle.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Validate runs inside the base constructor call, so class_ref is fetched only for handles
        /// that passed the type check. The local class reference is freed right after it is
        /// promoted.
        /// </summary>
        public IElementAutomationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_getElements;
#pragma warning disable 0169
        static Delegate GetGetElementsHandler ()
        {
            if (cb_getElements == null)
                cb_getElements = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetElements);
            return cb_getElements;
        }

        /// <summary>
        /// Java receives the result as a new local reference made by ToLocalJniHandle; a null
        /// JSONObject becomes a zero handle, which Java reads as null.
        /// </summary>
        static IntPtr n_GetElements (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Telerik.Testing.Api.Automation.IElementAutomation __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IElementAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Elements);
        }
#pragma warning restore 0169

        IntPtr id_getElements;
        /// <summary>
        /// Every read calls into Java again, so each access wraps whatever the Java getter returns
        /// at that moment. A zero handle from Java yields null rather than a wrapper.
        /// </summary>
        public unsafe global::Org.Json.JSONObject Elements {
            get {
                if (id_getElements == IntPtr.Zero)
                    id_getElements = JNIEnv.GetMethodID (class_ref, "getElements", "()Lorg/json/JSONObject;");
                return global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (JNIEnv.CallObjectMethod (Handle, id_getElements), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_findViewByIdentifier_I;
#pragma warning disable 0169
        static Delegate GetFindViewByIdentifier_IHandler ()
        {
            if (cb_findViewByIdentifier_I == null)
                cb_findViewByIdentifier_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_FindViewByIdentifier_I);
            return cb_findViewByIdentifier_I;
        }

        /// <summary>
        /// The int argument arrives as a plain value and needs no wrapping; only the receiver has
        /// to be resolved to its managed peer.
        /// </summary>
        static IntPtr n_FindViewByIdentifier_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Telerik.Testing.Api.Automation.IElementAutomation __this = global::Java.Lang.Object.GetObject<Com.Telerik.Testing.Api.Automation.IElementAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.FindViewByIdentifier (p0));
        }
#pragma warning restore 0169

        IntPtr id_findViewByIdentifier_I;
        /// <summary>
        /// The identifier goes to Java unchanged as a JNI int. A non-null result is wrapped as an
        /// Android View that takes ownership of the returned local reference.
        /// </summary>
        public unsafe global::Android.Views.View FindViewByIdentifier (int p0)
        {
            if (id_findViewByIdentifier_I == IntPtr.Zero)
                id_findViewByIdentifier_I = JNIEnv.GetMethodID (class_ref, "findViewByIdentifier", "(I)Landroid/view/View;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            return global::Java.Lang.Object.GetObject<Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_findViewByIdentifier_I, __args), JniHandleOwnership.TransferLocalRef);
        }

    }
}
