/*
 * Maps a Java gesture descriptor onto a managed QueryDescriptor subclass with three read/write
 * properties: recording display height, recording display width, and a list of GestureTouch items.
 * It also exposes PerformOperation. Each managed accessor calls the matching Java getter or setter
 * over JNI, and this class keeps no managed copy of the values. Each n_ method is the reverse
 * route, letting Java calls to those getters, setters and performOperation reach managed
 * overrides. The cb_ fields cache the delegates for that reverse route, and all lookups share the
 * static _members table.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Telerik.Testingextension.Automation.Descriptors
{
	/// <summary>
	/// DoNotGenerateAcw binds to the existing Java class instead of producing a Java wrapper for
	/// this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/telerik/testingextension/automation/descriptors/GestureDescriptor", DoNotGenerateAcw=true)]
	public class GestureDescriptor : global::Com.Telerik.Testingextension.Automation.QueryDescriptor {
		/// <summary>
		/// Each cb_ field holds one native-callable delegate. It is created the first time its
		/// Get...Handler runs and reused for every later registration.
		/// </summary>
		static Delegate cb_getRecordingDisplayHeight;
		static Delegate cb_setRecordingDisplayHeight_I;
		static Delegate cb_getRecordingDisplayWidth;
		static Delegate cb_setRecordingDisplayWidth_I;
		static Delegate cb_getTouches;
		static Delegate cb_setTouches_Ljava_util_ArrayList_;
		static Delegate cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on the RecordingDisplayHeight getter. The
		/// runtime calls it only when Java's getRecordingDisplayHeight has to be routed to a
		/// managed override.
		/// </summary>
		static Delegate GetGetRecordingDisplayHeightHandler ()
		{
			if (cb_getRecordingDisplayHeight == null)
				cb_getRecordingDisplayHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRecordingDisplayHeight);
			return cb_getRecordingDisplayHeight;
		}

		/// <summary>
		/// Called from Java. It resolves the managed peer for the Java this and reads the virtual
		/// property, so a managed override supplies the value Java receives.
		/// </summary>
		static int n_GetRecordingDisplayHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telerik.Testingextension.Automation.Descriptors.GestureDescriptor __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptors.GestureDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RecordingDisplayHeight;
		}

		static Delegate GetSetRecordingDisplayHeight_IHandler ()
		{
			if (cb_setRecordingDisplayHeight_I == null)
				cb_setRecordingDisplayHeight_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRecordingDisplayHeight_I);
			return cb_setRecordingDisplayHeight_I;
		}

		/// <summary>
		/// Java-to-managed setter. The int arrives unchanged and is assigned through the virtual
		/// property.
		/// </summary>
		static void n_SetRecordingDisplayHeight_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telerik.Testingextension.Automation.Descriptors.GestureDescriptor __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptors.GestureDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecordingDisplayHeight = p0;
		}

		static Delegate GetGetRecordingDisplayWidthHandler ()
		{
			if (cb_getRecordingDisplayWidth == null)
				cb_getRecordingDisplayWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRecordingDisplayWidth);
			return cb_getRecordingDisplayWidth;
		}

		/// <summary>
		/// Width counterpart of n_GetRecordingDisplayHeight, reached from Java's
		/// getRecordingDisplayWidth.
		/// </summary>
		static int n_GetRecordingDisplayWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telerik.Testingextension.Automation.Descriptors.GestureDescriptor __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptors.GestureDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RecordingDisplayWidth;
		}

		static Delegate GetSetRecordingDisplayWidth_IHandler ()
		{
			if (cb_setRecordingDisplayWidth_I == null)
				cb_setRecordingDisplayWidth_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRecordingDisplayWidth_I);
			return cb_setRecordingDisplayWidth_I;
		}

		static void n_SetRecordingDisplayWidth_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Telerik.Testingextension.Automation.Descriptors.GestureDescriptor __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptors.GestureDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecordingDisplayWidth = p0;
		}

		static Delegate GetGetTouchesHandler ()
		{
			if (cb_getTouches == null)
				cb_getTouches = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTouches);
			return cb_getTouches;
		}

		/// <summary>
		/// Converts the managed Touches list into a new local JNI reference. That reference goes
		/// back to Java as this native method's return value, so nothing here deletes it.
		/// </summary>
		static IntPtr n_GetTouches (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telerik.Testingextension.Automation.Descriptors.GestureDescriptor __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptors.GestureDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Telerik.Testingrecorder.Gestures.GestureTouch>.ToLocalJniHandle (__this.Touches);
		}

		static Delegate GetSetTouches_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setTouches_Ljava_util_ArrayList_ == null)
				cb_setTouches_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTouches_Ljava_util_ArrayList_);
			return cb_setTouches_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Wraps the incoming Java list with DoNotTransfer, because the reference belongs to the
		/// Java caller and must not be released by the wrapper. The result is then assigned through
		/// the virtual Touches setter.
		/// </summary>
		static void n_SetTouches_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telerik.Testingextension.Automation.Descriptors.GestureDescriptor __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptors.GestureDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Telerik.Testingrecorder.Gestures.GestureTouch> p0 = global::Android.Runtime.JavaList<global::Com.Telerik.Testingrecorder.Gestures.GestureTouch>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Touches = p0;
		}

		static Delegate GetPerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_Handler ()
		{
			if (cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_ == null)
				cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_);
			return cb_performOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_;
		}

		/// <summary>
		/// Java-to-managed route for performOperation. It resolves managed peers for this, the
		/// query and the callback without taking their references, then calls the virtual
		/// PerformOperation.
		/// </summary>
		static void n_PerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Telerik.Testingextension.Automation.Descriptors.GestureDescriptor __this = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptors.GestureDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telerik.Testing.Api.Query.Query p0 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.Query> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback p1 = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PerformOperation (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Hides the base class table, so method IDs such as getTouches are cached against this
		/// Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testingextension/automation/descriptors/GestureDescriptor", typeof (GestureDescriptor));

		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base Java.Lang.Object code reads this table for its own JNI calls on this instance.
		/// </summary>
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
		/// Wraps a Java instance that already exists, with transfer deciding whether javaReference
		/// becomes owned by the wrapper.
		/// </summary>
		protected GestureDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/telerik/testing/DependencyProvider;)V", "")]
		public unsafe GestureDescriptor (global::Com.Telerik.Testing.IDependencyProvider p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An early return means a handle was attached during the base constructor, so no new
			// Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The Java object is allocated for the actual runtime type, and the wrapper takes
				// its local reference. The Java constructor then runs with p0, which becomes a
				// Java null if p0 is null.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/telerik/testing/DependencyProvider;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the Java constructor finishes reading its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// No range check is made on the managed side, so any int, including zero or a negative
		/// value, passes straight to Java and back.
		/// </summary>
		public virtual unsafe int RecordingDisplayHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingextension.automation.descriptors']/class[@name='GestureDescriptor']/method[@name='getRecordingDisplayHeight' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRecordingDisplayHeight", "()I", "GetGetRecordingDisplayHeightHandler")]
			get {
				const string __id = "getRecordingDisplayHeight.()I";
				try {

					// The getter takes no Java arguments, so null is passed instead of an argument
					// array.
					int __ret = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __ret;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingextension.automation.descriptors']/class[@name='GestureDescriptor']/method[@name='setRecordingDisplayHeight' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setRecordingDisplayHeight", "(I)V", "GetSetRecordingDisplayHeight_IHandler")]
			set {
				// (I)V is one int argument with no result.
				const string __id = "setRecordingDisplayHeight.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		public virtual unsafe int RecordingDisplayWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingextension.automation.descriptors']/class[@name='GestureDescriptor']/method[@name='getRecordingDisplayWidth' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRecordingDisplayWidth", "()I", "GetGetRecordingDisplayWidthHandler")]
			get {
				// Same lookup pattern as the height getter, keyed on getRecordingDisplayWidth.
				const string __id = "getRecordingDisplayWidth.()I";
				try {

					int __ret = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __ret;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingextension.automation.descriptors']/class[@name='GestureDescriptor']/method[@name='setRecordingDisplayWidth' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setRecordingDisplayWidth", "(I)V", "GetSetRecordingDisplayWidth_IHandler")]
			set {
				// Same as the height setter: one int argument, no result, with value passed to
				// Java unchanged.
				const string __id = "setRecordingDisplayWidth.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// The Java accessors use java.util.ArrayList, which this property exposes as an IList of
		/// GestureTouch.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Telerik.Testingrecorder.Gestures.GestureTouch> Touches {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingextension.automation.descriptors']/class[@name='GestureDescriptor']/method[@name='getTouches' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTouches", "()Ljava/util/ArrayList;", "GetGetTouchesHandler")]
			get {
				const string __id = "getTouches.()Ljava/util/ArrayList;";
				try {

					// InvokeVirtualObjectMethod returns a local reference. Passing
					// TransferLocalRef to FromJniHandle hands that reference to the returned
					// wrapper, which becomes responsible for releasing it.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Telerik.Testingrecorder.Gestures.GestureTouch>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingextension.automation.descriptors']/class[@name='GestureDescriptor']/method[@name='setTouches' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
			[global::Android.Runtime.Register ("setTouches", "(Ljava/util/ArrayList;)V", "GetSetTouches_Ljava_util_ArrayList_Handler")]
			set {
				const string __id = "setTouches.(Ljava/util/ArrayList;)V";
				// The conversion happens before the try, so if it throws there is no reference yet
				// to delete. After it succeeds, native_value is a local reference this setter
				// owns.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Telerik.Testingrecorder.Gestures.GestureTouch>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the local reference here, even when the Java call throws, stops
					// repeated sets from piling up local references in the current JNI frame.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// Keeps value reachable until the Java call has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		[global::Android.Runtime.Register ("performOperation", "(Lcom/telerik/testing/api/query/Query;Lcom/telerik/testingextension/automation/Descriptor$Callback;)V", "GetPerformOperation_Lcom_telerik_testing_api_query_Query_Lcom_telerik_testingextension_automation_Descriptor_Callback_Handler")]
		protected override unsafe void PerformOperation (global::Com.Telerik.Testing.Api.Query.Query p0, global::Com.Telerik.Testingextension.Automation.Descriptor.ICallback p1)
		{
			try {
				// Both handles go to Java, with null becoming a Java null. The call is virtual for
				// this exact type and non-virtual for a managed subclass, so an override calling
				// base does not re-enter n_PerformOperation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("performOperation.(Lcom/telerik/testing/api/query/Query;Lcom/telerik/testingextension/automation/Descriptor$Callback;)V", this, __args);
			} finally {
				// Keeps both arguments reachable while Java uses their handles.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
