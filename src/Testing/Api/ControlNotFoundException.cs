/*
 * Managed peer for a Java exception that carries a message and the Query for which no control was
 * found. The public constructor creates the Java object only when no handle is set yet. It builds
 * the object in two steps through _members and binds the new handle to this instance between those
 * steps. The Query property reads and writes the Java field directly on each access, so no managed
 * copy of it is kept.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Content.Pm;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Telerik.Testing.Api
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='ControlNotFoundException']"
	[global::Android.Runtime.Register("com/telerik/testing/api/ControlNotFoundException", DoNotGenerateAcw=true)]
	public class ControlNotFoundException : global::Java.Lang.Exception {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testing/api/ControlNotFoundException", typeof (ControlNotFoundException));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='ControlNotFoundException']/constructor[@name='ControlNotFoundException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.telerik.testing.api.query.Query']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/telerik/testing/api/query/Query;)V", "")]
		public unsafe ControlNotFoundException (string p0, global::Com.Telerik.Testing.Api.Query.Query p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this instance is bound to a Java object, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The message string is a local reference released in finally, where p1 is also kept
			// alive until construction returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null query is passed to the Java constructor as a null reference.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/telerik/testing/api/query/Query;)V", GetType (), __args);
				// SetHandle has to come before FinishCreateInstance, which completes construction
				// against this instance's handle.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/telerik/testing/api/query/Query;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='ControlNotFoundException']/field[@name='query']"
		[Register ("query")]
		public global::Com.Telerik.Testing.Api.Query.Query Query {
			get {
				// The field id is the field name, a dot, then its JNI type signature.
				const string __id = "query.Lcom/telerik/testing/api/query/Query;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef gives the local reference returned by the field read to the
				// wrapper, which frees it; a zero handle gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.Query> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "query.Lcom/telerik/testing/api/query/Query;";
				// ToLocalJniHandle makes a fresh local reference that must be freed after the set;
				// the finally block frees it even if SetValue throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ControlNotFoundException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
