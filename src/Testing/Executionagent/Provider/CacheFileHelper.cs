/*
 * Exposes a Java helper class and its nested Java enum to managed code by forwarding each static
 * call through JNI. Read and Write pass a ContentResolver and a CacheId to the Java static methods
 * read and write. Read converts the returned Java String into a managed string, and Write converts
 * its managed string argument into a Java string. CacheId wraps the Java enum: its four properties
 * fetch enum constants from Java static fields, and FromInt, ToInt, ValueOf and Values forward to
 * the matching Java statics. Both types resolve every member through their own _members table by a
 * key made of the name and the JNI signature, so each key must match the Java declaration exactly
 * or the lookup fails at run time.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Content.Pm;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Telerik.Testing.Executionagent.Provider
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testing.executionagent.provider']/class[@name='CacheFileHelper']"
	[global::Android.Runtime.Register("com/telerik/testing/executionagent/provider/CacheFileHelper", DoNotGenerateAcw=true)]
	public sealed class CacheFileHelper : global::Java.Lang.Object {
		/// <summary>
		/// Binds this type to the Java class given in slash-separated JNI form; every static call
		/// below is found through this table by a key of the form name, dot, JNI signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testing/executionagent/provider/CacheFileHelper", typeof (CacheFileHelper));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.executionagent.provider']/class[@name='CacheFileHelper']/method[@name='read' and count(parameter)=2 and parameter[1][@type='android.content.ContentResolver'] and parameter[2][@type='com.telerik.testing.executionagent.provider.CacheFileHelper.CacheId']]"
		[Register ("read", "(Landroid/content/ContentResolver;Lcom/telerik/testing/executionagent/provider/CacheFileHelper$CacheId;)Ljava/lang/String;", "")]
		public static unsafe global::System.String Read (global::Android.Content.ContentResolver p0, global::Com.Telerik.Testing.Executionagent.Provider.CacheFileHelper.CacheId p1)
		{
			try {
				// The argument block is stack-allocated, so it exists only for this call; a null
				// wrapper is passed as IntPtr.Zero, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The key reads as method read, taking a ContentResolver and a CacheId and
				// returning java.lang.String; changing either parameter type means changing this
				// string too.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("read.(Landroid/content/ContentResolver;Lcom/telerik/testing/executionagent/provider/CacheFileHelper$CacheId;)Ljava/lang/String;", __args);
				// TransferLocalRef lets GetString copy the characters into a managed string and
				// then free the local reference Java returned.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeping both wrappers reachable until the call has finished stops their
				// finalizers from releasing the Java objects while only their raw handles are
				// being used.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.executionagent.provider']/class[@name='CacheFileHelper']/method[@name='write' and count(parameter)=3 and parameter[1][@type='android.content.ContentResolver'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.telerik.testing.executionagent.provider.CacheFileHelper.CacheId']]"
		[Register ("write", "(Landroid/content/ContentResolver;Ljava/lang/String;Lcom/telerik/testing/executionagent/provider/CacheFileHelper$CacheId;)V", "")]
		public static unsafe void Write (global::Android.Content.ContentResolver p0, string p1, global::Com.Telerik.Testing.Executionagent.Provider.CacheFileHelper.CacheId p2)
		{
			// Creates a Java string local reference from the managed string; this method owns that
			// reference and must free it.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The signature ends in V, so the Java method returns nothing and InvokeVoidMethod
				// is used.
				_members.StaticMethods.InvokeVoidMethod ("write.(Landroid/content/ContentResolver;Ljava/lang/String;Lcom/telerik/testing/executionagent/provider/CacheFileHelper$CacheId;)V", __args);
			} finally {
				// Freed in finally so the local reference is released even when the Java call
				// throws; p1 needs no KeepAlive because it was copied into native_p1.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testing.executionagent.provider']/class[@name='CacheFileHelper.CacheId']"
		[Register ("com/telerik/testing/executionagent/provider/CacheFileHelper$CacheId", DoNotGenerateAcw=true)]
		public sealed class CacheId : global::Java.Lang.Enum {

			/// <summary>
			/// CacheId has its own table, keyed by the nested class's JNI name, with $ separating
			/// the outer and inner class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testing/executionagent/provider/CacheFileHelper$CacheId", typeof (CacheId));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[Register ("DEFAULT")]
			public static global::Com.Telerik.Testing.Executionagent.Provider.CacheFileHelper.CacheId Default {
				get {
					// The constant is read as a static field named DEFAULT of type CacheId;
					// nothing is cached in this property, so every access makes a fresh JNI field
					// read.
					const string __id = "DEFAULT.Lcom/telerik/testing/executionagent/provider/CacheFileHelper$CacheId;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					// The field value arrives as a local reference, and GetObject takes ownership
					// of it while producing the managed CacheId.
					return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Executionagent.Provider.CacheFileHelper.CacheId> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("IMAGE")]
			public static global::Com.Telerik.Testing.Executionagent.Provider.CacheFileHelper.CacheId Image {
				get {
					// Same pattern as Default, with the field name IMAGE; the name must match the
					// Java enum constant exactly.
					const string __id = "IMAGE.Lcom/telerik/testing/executionagent/provider/CacheFileHelper$CacheId;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Executionagent.Provider.CacheFileHelper.CacheId> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("RECORDING")]
			public static global::Com.Telerik.Testing.Executionagent.Provider.CacheFileHelper.CacheId Recording {
				get {
					// Same pattern again, with the field name RECORDING.
					const string __id = "RECORDING.Lcom/telerik/testing/executionagent/provider/CacheFileHelper$CacheId;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Executionagent.Provider.CacheFileHelper.CacheId> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("RESULT")]
			public static global::Com.Telerik.Testing.Executionagent.Provider.CacheFileHelper.CacheId Result {
				get {
					// Same pattern again, with the field name RESULT.
					const string __id = "RESULT.Lcom/telerik/testing/executionagent/provider/CacheFileHelper$CacheId;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Executionagent.Provider.CacheFileHelper.CacheId> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.executionagent.provider']/class[@name='CacheFileHelper.CacheId']/method[@name='fromInt' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("fromInt", "(I)Lcom/telerik/testing/executionagent/provider/CacheFileHelper$CacheId;", "")]
			public static unsafe global::Com.Telerik.Testing.Executionagent.Provider.CacheFileHelper.CacheId FromInt (int p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is passed by value, so there is nothing to keep alive or free
					// afterwards.
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("fromInt.(I)Lcom/telerik/testing/executionagent/provider/CacheFileHelper$CacheId;", __args);
					// The returned enum constant comes back as a local reference that GetObject
					// takes over.
					return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Executionagent.Provider.CacheFileHelper.CacheId> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.executionagent.provider']/class[@name='CacheFileHelper.CacheId']/method[@name='toInt' and count(parameter)=1 and parameter[1][@type='com.telerik.testing.executionagent.provider.CacheFileHelper.CacheId']]"
			[Register ("toInt", "(Lcom/telerik/testing/executionagent/provider/CacheFileHelper$CacheId;)I", "")]
			public static unsafe int ToInt (global::Com.Telerik.Testing.Executionagent.Provider.CacheFileHelper.CacheId p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// CacheId already derives from Java.Lang.Object, so its Handle is read
					// directly without a cast.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					// An int result comes back as a plain value, with no reference to convert or
					// release.
					var __rm = _members.StaticMethods.InvokeInt32Method ("toInt.(Lcom/telerik/testing/executionagent/provider/CacheFileHelper$CacheId;)I", __args);
					return __rm;
				} finally {
					GC.KeepAlive (p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.executionagent.provider']/class[@name='CacheFileHelper.CacheId']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/telerik/testing/executionagent/provider/CacheFileHelper$CacheId;", "")]
			public static unsafe global::Com.Telerik.Testing.Executionagent.Provider.CacheFileHelper.CacheId ValueOf (string p0)
			{
				// The name becomes a Java local reference, which is freed in finally once the
				// lookup has completed or thrown.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/telerik/testing/executionagent/provider/CacheFileHelper$CacheId;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Executionagent.Provider.CacheFileHelper.CacheId> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testing.executionagent.provider']/class[@name='CacheFileHelper.CacheId']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/telerik/testing/executionagent/provider/CacheFileHelper$CacheId;", "")]
			public static unsafe global::Com.Telerik.Testing.Executionagent.Provider.CacheFileHelper.CacheId[] Values ()
			{
				try {
					// The method takes no parameters, so null is passed as the argument block.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/telerik/testing/executionagent/provider/CacheFileHelper$CacheId;", null);
					// GetArray copies the returned Java array into a new managed CacheId array and
					// takes over the local reference to the Java array.
					return (global::Com.Telerik.Testing.Executionagent.Provider.CacheFileHelper.CacheId[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Telerik.Testing.Executionagent.Provider.CacheFileHelper.CacheId));
				} finally {
				}
			}

			/// <summary>
			/// Handle of the Java enum class this wrapper is bound to, read from _members.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
			/// managed type this wrapper binds.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java enum constant by handle; transfer states whether this wrapper
			/// takes ownership of that reference.
			/// </summary>
			internal CacheId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Handle of the outer Java class, read from the outer _members table and not from the one
		/// belonging to CacheId.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Same role as in CacheId, but it reports the outer class and its managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object of this class by handle, with transfer deciding who owns
		/// the reference.
		/// </summary>
		internal CacheFileHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
