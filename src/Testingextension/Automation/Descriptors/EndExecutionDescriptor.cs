/*
 * Maps a Java descriptor class that extends CloseDescriptor and adds only construction. It
 * declares no operation of its own, so calls on it use what CloseDescriptor provides, while its
 * own _members table points JNI lookups at this Java class.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Telerik.Testingextension.Automation.Descriptors
{
	[global::Android.Runtime.Register ("com/telerik/testingextension/automation/descriptors/EndExecutionDescriptor", DoNotGenerateAcw=true)]
	public class EndExecutionDescriptor : global::Com.Telerik.Testingextension.Automation.Descriptors.CloseDescriptor {
		/// <summary>
		/// Hides the parent's table so lookups and the constructor call resolve against this Java
		/// class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testingextension/automation/descriptors/EndExecutionDescriptor", typeof (EndExecutionDescriptor));

		internal static new global::System.IntPtr class_ref {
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
		/// Wraps a Java instance that already exists. The runtime passes the reference and whether
		/// ownership transfers.
		/// </summary>
		protected EndExecutionDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/telerik/testing/DependencyProvider;)V", "")]
		public unsafe EndExecutionDescriptor (global::Com.Telerik.Testing.IDependencyProvider p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle was already attached during the base constructor.
			// Otherwise it allocates the Java object, takes ownership of its local reference, and
			// then runs the Java constructor with p0, which may be null.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the Java constructor has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
