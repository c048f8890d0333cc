/*
 * Managed face of the Java date-setting translator, a TranslatorBase created through its
 * no-argument constructor. That constructor allocates the Java object, binds the returned
 * reference to this instance, and only then invokes the Java constructor; the protected
 * constructor instead wraps an existing object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testingrecorder.Translators {
	/// <summary>
	///  <c> SetDateTranslator </c> records <c> singleDateChanged </c> gesture event.
	/// </summary>
	/// <remarks>
	/// <para tool="javadoc-to-mdoc">
	///  <c>SetDateTranslator</c> records <c>singleDateChanged</c> gesture event.
	/// </para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/telerik/testingrecorder/translators/SetDateTranslator", DoNotGenerateAcw=true)]
	public class SetDateTranslator : global::Com.Telerik.Testingrecorder.Translators.TranslatorBase {

		/// <summary>
		/// Peer cache keyed on this translator's Java name, shared by all instances.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telerik/testingrecorder/translators/SetDateTranslator", typeof (SetDateTranslator));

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
		/// Wraps an existing Java reference; transfer decides who owns it.
		/// </summary>
		protected SetDateTranslator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SetDateTranslator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java object is already attached, the constructor returns without creating
			// another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Uses the runtime type, so a managed subclass gets a Java object that matches it.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// This instance takes ownership of the local reference returned by
				// StartCreateInstance.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// The constructor call must follow SetHandle so that it initializes the object now
				// bound here.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
