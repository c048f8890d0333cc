/*
 * Managed peer for the Java ClassClause query clause. A clause can be built from a dependency
 * provider or from a Java Class, serialized to and from JSON through a JSONCoder, compared with
 * another clause, and tested against a view crawler. Each method packs its arguments into a
 * stack-allocated JNI argument array and calls the Java member through _members by an id made of
 * the method name and its signature. GC.KeepAlive keeps the managed arguments alive until the call
 * returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testing.Api.Query.Clauses
{

	[Register ("com/telerik/testing/api/query/clauses/ClassClause", DoNotGenerateAcw = true)]
	public sealed class ClassClause : Java.Lang.Object, IQueryClause, Com.Telerik.Testing.Serialization.IJSONCoding, IJavaObject, IDisposable
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testing/api/query/clauses/ClassClause", typeof (ClassClause));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference with the given ownership without creating a new Java
		/// object.
		/// </summary>
		internal ClassClause (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/telerik/testing/DependencyProvider;)V", "")]
		public unsafe ClassClause (IDependencyProvider p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Lcom/telerik/testing/DependencyProvider;)V";
			// A handle already set by the base constructor means this instance is bound, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				// A null provider is sent as a null reference; otherwise the provider must be a
				// Java.Lang.Object to supply a handle.
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				var created = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
				// The handle is bound before FinishCreateInstance so that construction completes
				// on this instance.
				SetHandle (created.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (signature, this, args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("createWithType", "(Ljava/lang/Class;)Lcom/telerik/testing/api/query/clauses/ClassClause;", "")]
		public static unsafe ClassClause CreateWithType (Java.Lang.Class p0)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				// The id joins the Java method name and its JNI signature with a dot; the static
				// call needs no instance.
				var result = _members.StaticMethods.InvokeObjectMethod ("createWithType.(Ljava/lang/Class;)Lcom/telerik/testing/api/query/clauses/ClassClause;", args);
				return Java.Lang.Object.GetObject<ClassClause> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("createWithType", "(Ljava/lang/Class;Z)Lcom/telerik/testing/api/query/clauses/ClassClause;", "")]
		public static unsafe ClassClause CreateWithType (Java.Lang.Class p0, bool p1)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				// The flag is passed as a JNI boolean, which matches the Z in the signature.
				args [1] = new JniArgumentValue (p1);
				var result = _members.StaticMethods.InvokeObjectMethod ("createWithType.(Ljava/lang/Class;Z)Lcom/telerik/testing/api/query/clauses/ClassClause;", args);
				// TransferLocalRef makes the returned wrapper own the local reference; a null
				// result gives null.
				return Java.Lang.Object.GetObject<ClassClause> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("encodeWithJsonCoder", "(Lcom/telerik/testing/serialization/JSONCoder;)V", "")]
		public unsafe void EncodeWithJsonCoder (Com.Telerik.Testing.Serialization.JSONCoder p0)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				// The call is dispatched virtually on the Java object, so the Java class's own
				// encodeWithJsonCoder runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("encodeWithJsonCoder.(Lcom/telerik/testing/serialization/JSONCoder;)V", this, args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("equals", "(Lcom/telerik/testing/api/query/clauses/ClassClause;)Z", "")]
		public unsafe bool Equals (ClassClause p0)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("equals.(Lcom/telerik/testing/api/query/clauses/ClassClause;)Z", this, args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("initWithJsonCoder", "(Lcom/telerik/testing/serialization/JSONCoder;)V", "")]
		public unsafe void InitWithJsonCoder (Com.Telerik.Testing.Serialization.JSONCoder p0)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				// initWithJsonCoder fills this clause from the coder's data and returns nothing; a
				// null coder is passed on as a null reference.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("initWithJsonCoder.(Lcom/telerik/testing/serialization/JSONCoder;)V", this, args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("matchesView", "(Lcom/telerik/testing/api/query/ViewCrawler;)Z", "")]
		public unsafe bool MatchesView (IViewCrawler p0)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				// The result is the Java method's boolean for the given crawler; a null crawler is
				// passed as a null reference.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("matchesView.(Lcom/telerik/testing/api/query/ViewCrawler;)Z", this, args);
			} finally {
				GC.KeepAlive (p0);
			}
		}
	}
}
