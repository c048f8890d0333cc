/*
 * Binds a Java descriptor class that derives directly from Descriptor rather than the query-based
 * base, together with a nested result class. Only construction and the interop plumbing are
 * exposed. The constructor creates the Java object from a dependency provider and binds its
 * handle, and each class resolves Java members through its own static member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testingextension.Automation.Descriptors {
	[global::Android.Runtime.Register ("com/telerik/testingextension/automation/descriptors/CloseDescriptor", DoNotGenerateAcw=true)]
	public class CloseDescriptor : global::Com.Telerik.Testingextension.Automation.Descriptor {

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
		/// The runtime uses this to wrap an existing Java object of this class when it surfaces in
		/// managed code.
		/// </summary>
		protected CloseDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/telerik/testing/DependencyProvider;)V", "")]
		public unsafe CloseDescriptor (global::Com.Telerik.Testing.IDependencyProvider p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when the handle is already set, as happens while a Java-created
			// object is being activated.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null provider becomes a null reference. Any other provider has to be a
				// Java.Lang.Object for the cast to succeed.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", GetType (), __args);
				// This instance takes over the local reference returned by StartCreateInstance, so
				// that reference must not be released anywhere else.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", this, __args);
			} finally {
				// Keeps the provider alive across the JNI calls above.
				GC.KeepAlive (p0);
			}
		}

		internal static readonly new Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telerik/testingextension/automation/descriptors/CloseDescriptor", typeof (CloseDescriptor));

		/// <summary>
		/// Result type bound to the nested Java class. It adds no members of its own beyond the
		/// wrapper plumbing.
		/// </summary>
		[global::Android.Runtime.Register ("com/telerik/testingextension/automation/descriptors/CloseDescriptor$CloseResult", DoNotGenerateAcw=true)]
		public class CloseResult : global::Com.Telerik.Testingextension.Result {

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

			protected CloseResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The '$' in the JNI name marks a nested Java class and must stay in the string for
			/// the lookup to work.
			/// </summary>
			internal static readonly new Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telerik/testingextension/automation/descriptors/CloseDescriptor$CloseResult", typeof (CloseDescriptor.CloseResult));
		}
	}
}
