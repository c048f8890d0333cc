/*
 * Binds a Java subclass of TranslatorBase. It adds only its own peer table and constructors, so
 * every translator method is inherited and dispatched virtually on the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testingrecorder.Translators {

	[global::Android.Runtime.Register ("com/telerik/testingrecorder/translators/ZoomTranslator", DoNotGenerateAcw=true)]
	public class ZoomTranslator : TranslatorBase {

		/// <summary>
		/// new hides the base table, so construction and type checks use this Java class instead of
		/// the base class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testingrecorder/translators/ZoomTranslator", typeof (ZoomTranslator));

		internal static new IntPtr class_ref {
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

		protected ZoomTranslator (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe ZoomTranslator ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java object already exists, the same rule the base
			// constructor follows.
			if (Handle != IntPtr.Zero)
				return;

			var instance = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
