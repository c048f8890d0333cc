/*
 * Managed face of the Java translator for hardware key presses, which derives from TranslatorBase.
 * Creating an instance allocates the Java object, attaches it, and runs its no-argument
 * constructor, in that order; the protected constructor instead wraps an object that already
 * exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testingrecorder.Translators {
	/// <summary>
	///  <c> PressHardwareKeyTranslator </c> records tap gesture event on hardware key.
	/// </summary>
	/// <remarks>
	/// <para tool="javadoc-to-mdoc">
	///  <c>PressHardwareKeyTranslator</c> records tap gesture event on hardware key.
	/// </para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/telerik/testingrecorder/translators/PressHardwareKeyTranslator", DoNotGenerateAcw=true)]
	public class PressHardwareKeyTranslator : global::Com.Telerik.Testingrecorder.Translators.TranslatorBase {

		/// <summary>
		/// Peer cache for this Java class; class_ref, ThresholdClass and ThresholdType all read
		/// from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/telerik/testingrecorder/translators/PressHardwareKeyTranslator", typeof (PressHardwareKeyTranslator));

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
		/// Used to wrap an existing Java reference; no Java object is created here.
		/// </summary>
		protected PressHardwareKeyTranslator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PressHardwareKeyTranslator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set by the base call means a Java object is attached, so creation
			// is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for the runtime type of this instance and returns a
				// local reference to it.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Ownership of the local reference passes to this instance, which is why nothing
				// deletes it here.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// The Java "()V" constructor runs only now, once this instance is bound to the new
				// object.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
