/*
 * Exposes a Java exception class to .NET as a managed peer, so it can be thrown, caught and
 * inspected from C#. Every field access and constructor call goes through the static _members
 * table, which looks members up by Java class name plus JNI signature. The Query property reads
 * and writes the Java object's query field directly, and the public constructor builds the Java
 * instance from a message string and a query.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testing.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='UnsupportedControlException']"
	[global::Android.Runtime.Register ("com/telerik/testing/api/UnsupportedControlException", DoNotGenerateAcw=true)]
	public partial class UnsupportedControlException : global::Java.Lang.Exception {
		/// <summary>
		/// Handle of the Java class, taken from the shared _members table rather than looked up
		/// again.
		/// </summary>
		internal static new IntPtr class_ref {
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

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer states whether this
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected UnsupportedControlException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Created once per type; the property and constructor below rely on it being initialized
		/// first.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/telerik/testing/api/UnsupportedControlException", typeof (UnsupportedControlException));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='UnsupportedControlException']/field[@name='query']"
		[Register ("query")]
		public global::Com.Telerik.Testing.Api.Query.Query Query {
			get {
				const string __id = "query.Lcom/telerik/testing/api/query/Query;";
			try {
				// The field is found by name and type signature; the returned local reference is
				// given to GetObject with TransferLocalRef, so the wrapper takes it over and the
				// caller never deletes it.
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
			set {
				const string __id = "query.Lcom/telerik/testing/api/query/Query;";
				// A temporary local reference is made for the value; the Java field holds its own
				// reference after SetValue, so the local one is deleted in finally even if
				// SetValue throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
		}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='UnsupportedControlException']/constructor[@name='UnsupportedControlException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.telerik.testing.api.query.Query']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/telerik/testing/api/query/Query;)V", "")]
		public unsafe UnsupportedControlException (string p0, global::Com.Telerik.Testing.Api.Query.Query p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java instance is already attached, so creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference, released in finally once construction has
			// finished or failed.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null query is passed to Java as a null reference.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/telerik/testing/api/query/Query;)V", GetType (), __args);
				// The handle is attached between allocation and FinishCreateInstance, which runs
				// the Java constructor with the same two arguments.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/telerik/testing/api/query/Query;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
