/*
 * Exposes one static Java method that passes a dependency provider to the Java class. The class is
 * never instantiated from here; the protected constructor only wraps an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testingrecorder {

	[global::Android.Runtime.Register ("com/telerik/testingrecorder/PluginDependencies", DoNotGenerateAcw=true)]
	public class PluginDependencies : global::Java.Lang.Object {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telerik/testingrecorder/PluginDependencies", typeof (PluginDependencies));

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
		/// Wraps an existing Java object; transfer decides whether this wrapper owns the reference.
		/// </summary>
		protected PluginDependencies (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("initializeDependencyProvider", "(Lcom/telerik/testing/DependencyProvider;)V", "")]
		public static unsafe void InitializeDependencyProvider (global::Com.Telerik.Testing.IDependencyProvider? p0)
		{
			// Method name and JNI signature joined by a dot form the key that StaticMethods uses
			// to find and cache the method ID.
			const string __id = "initializeDependencyProvider.(Lcom/telerik/testing/DependencyProvider;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null provider is sent as a null Java reference; otherwise p0 must be a
				// Java.Lang.Object or the cast throws.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns, so its handle cannot be released
				// by finalization while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
