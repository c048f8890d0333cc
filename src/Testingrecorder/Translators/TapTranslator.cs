/*
 * Exposes a Java translator class to managed code through a JNI peer. Every member looks up the
 * same static _members entry, which maps the JNI class name to this type, so the handle, the type
 * and instance creation all refer to one Java class.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Com.Telerik.Testingrecorder.Translators {

	[global::Android.Runtime.RegisterAttribute ("com/telerik/testingrecorder/translators/TapTranslator", DoNotGenerateAcw=true)]
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telerik.testingrecorder.translators']/class[@name='TapTranslator']"
	public class TapTranslator : global::Com.Telerik.Testingrecorder.Translators.TranslatorBase {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Overrides the base values so base logic that compares against them uses this class, not
		/// TranslatorBase.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; the ownership flag decides whether the local reference
		/// passes to this peer.
		/// </summary>
		protected TapTranslator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telerik.testingrecorder.translators']/class[@name='TapTranslator']/constructor[@name='TapTranslator' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe TapTranslator ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the local reference before FinishCreateInstance runs the
				// no-argument Java constructor.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/telerik/testingrecorder/translators/TapTranslator", typeof (TapTranslator));
	}
}
