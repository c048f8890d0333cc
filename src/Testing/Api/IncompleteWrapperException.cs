/*
 * Wraps a Java runtime exception whose Java fields hold a class name and a method name. ClassName
 * and MethodName read and write those fields directly through _members' instance-field accessors,
 * converting between managed strings and Java strings each time. The public constructors create
 * the Java object in three steps: StartCreateInstance, then SetHandle to bind the new reference,
 * then FinishCreateInstance. The protected constructor only wraps a Java reference that already
 * exists.
 */
using System;

namespace Com.Telerik.Testing.Api {


	/// <java-name>
	/// com/telerik/testing/api/IncompleteWrapperException
	/// </java-name>
	[global::Android.Runtime.Register ("com/telerik/testing/api/IncompleteWrapperException", DoNotGenerateAcw=true)]
	public partial class IncompleteWrapperException : global::Java.Lang.RuntimeException {

		[global::Android.Runtime.Register ("className")]
		public string ClassName {
			get {
				// GetObjectValue returns a local reference to the Java string; TransferLocalRef
				// lets GetString release that reference after it copies the text into a managed
				// string.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("className.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The new Java string is a local reference. After SetValue, the field holds its
				// own reference, so the local one is deleted in finally, even if SetValue throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("className.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("methodName")]
		public string MethodName {
			get {
				// Reads the field the same way ClassName does, by its "methodName" name and String
				// signature.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("methodName.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Follows the same create, store and release sequence as the ClassName setter,
				// with the local string deleted in finally.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("methodName.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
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
		/// Wraps an exception object that already exists on the Java side; transfer decides whether
		/// the wrapper takes ownership of javaReference.
		/// </summary>
		protected IncompleteWrapperException (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/telerik/testing/api/IncompleteWrapperException", typeof (IncompleteWrapperException));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='IncompleteWrapperException']/constructor[@name='IncompleteWrapperException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public unsafe IncompleteWrapperException (string p0, global::Java.Lang.Throwable p1) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object exists, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// A null cause is passed to Java as a null Throwable reference.
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p1).Handle);
				// Passing GetType() gives the runtime type, so a managed subclass is created
				// through its own type rather than this class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", GetType (), __args);
				// The handle is bound before FinishCreateInstance, so the finishing step acts on
				// an instance that already owns its Java reference.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				// Releases the local message string whether creation succeeds or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telerik.testing.api']/class[@name='IncompleteWrapperException']/constructor[@name='IncompleteWrapperException' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/Throwable;)V", "")]
		public unsafe IncompleteWrapperException (global::Java.Lang.Throwable p0) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Same creation sequence with only a cause; it creates no Java string, so there is
				// nothing to release afterwards.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Throwable;)V", GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Throwable;)V", this, __args);
			} finally {
			}
		}

	}
}
