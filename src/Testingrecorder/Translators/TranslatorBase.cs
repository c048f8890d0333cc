/*
 * Wraps a Java translator class so managed code can call its methods through JNI, and Java can
 * call back into managed overrides of them. Each of its twelve bound methods uses four members: a
 * cached delegate field, a static getter that builds that delegate once, a static n_ entry point
 * that turns raw JNI handles into managed wrappers and calls the virtual method, and the virtual
 * method itself. By default that virtual method calls the Java implementation through _members.
 * The Register attributes link each Java name and signature to its getter. The runtime uses these
 * links when a managed subclass overrides a method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testingrecorder.Translators {
	
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is built for this type, because the
	/// named Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/telerik/testingrecorder/translators/TranslatorBase", DoNotGenerateAcw=true)]
	public class TranslatorBase : global::Java.Lang.Object {

		/// <summary>
		/// Lookup table for the Java class's fields, methods and constructors. Members are found by
		/// name plus JNI signature strings, such as "cleanResources.()V". A wrong string therefore
		/// fails only when it is first called, not at build time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/telerik/testingrecorder/translators/TranslatorBase", typeof (TranslatorBase));

		/// <summary>
		/// One delegate per bound method. Each stays null until its getter is first asked for it,
		/// and is then reused for every later registration.
		/// </summary>
		static Delegate cb_buildQueryForView_Landroid_view_View_;
		static Delegate cb_cleanResources;
		static Delegate cb_findControlOrParent_Landroid_view_View_Ljava_lang_Class_I;
		static Delegate cb_generateNavHash;
		static Delegate cb_handleGestureFinish_Lcom_telerik_testingrecorder_gestures_GestureEvent_;
		static Delegate cb_handleGestureStart_Lcom_telerik_testingrecorder_gestures_GestureEvent_;
		static Delegate cb_handleKeyDown_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_;
		static Delegate cb_handleKeyUp_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_;
		static Delegate cb_initialize_Lcom_telerik_testingrecorder_translators_ITranslatorCallback_Lcom_telerik_testing_DependencyProvider_;
		static Delegate cb_onInitialized;
		static Delegate cb_readPrivateField_Ljava_lang_Object_Ljava_lang_String_;
		static Delegate cb_reportDescriptor_Lcom_telerik_testingextension_automation_Descriptor_Ljava_lang_String_;

		/// <summary>
		/// Reads and writes go straight to the Java field dependencyProvider, so no managed copy
		/// can drift out of step with what the Java code sees.
		/// </summary>
		[Register ("dependencyProvider")]
		protected global::Com.Telerik.Testing.IDependencyProvider DependencyProvider {
			get {
				// The field key is the field name and its JNI type signature, joined by a dot.
				var fieldValue = _members.InstanceFields.GetObjectValue ("dependencyProvider.Lcom/telerik/testing/DependencyProvider;", this);
				// TransferLocalRef makes the wrapper take over the local reference returned by
				// GetObjectValue and release it, so repeated reads do not pile up local
				// references.
				return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.IDependencyProvider> (fieldValue.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Makes a new local reference for the value. A null value gives IntPtr.Zero, which
				// stores Java null in the field.
				IntPtr nativeValue = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("dependencyProvider.Lcom/telerik/testing/DependencyProvider;", this, new JniObjectReference (nativeValue, JniObjectReferenceType.Invalid));
				} finally {
					// Runs even if SetValue throws. The local reference is always freed, so
					// repeated sets cannot fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (nativeValue);
				}
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class. It is resolved through the shared _members table, not
		/// looked up again on each call.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class and managed type (below) at which this binding stops. The runtime
		/// compares them with an instance's actual type to tell a managed subclass from the bound
		/// class itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. transfer says whether the new
		/// wrapper takes ownership of javaReference or only borrows it.
		/// </summary>
		protected TranslatorBase (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe TranslatorBase ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, for example when construction
			// started on the Java side. Creating a second Java instance here would leave this
			// wrapper pointing at the wrong object.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get an instance of its own Java type, not
			// of this base class, so Java calls on it can reach the managed overrides.
			var instance = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is bound before the Java constructor runs in the next step. Any callback
			// made during construction can then find this managed instance.
			SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetBuildQueryForView_Landroid_view_View_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_BuildQueryForView so that a managed
			// exception is passed back to Java rather than crossing the JNI boundary unhandled.
			// The cached field keeps the delegate referenced for as long as the type is loaded.
			if (cb_buildQueryForView_Landroid_view_View_ == null)
				cb_buildQueryForView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_BuildQueryForView_Landroid_view_View_));
			return cb_buildQueryForView_Landroid_view_View_;
		}

		/// <summary>
		/// Java enters here when a managed subclass overrides buildQueryForView. DoNotTransfer is
		/// used because the argument references belong to the JNI call, not to the wrappers made
		/// for them.
		/// </summary>
		static IntPtr n_BuildQueryForView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var self = global::Java.Lang.Object.GetObject<TranslatorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The returned Query is handed to Java as a new local reference. A null result becomes
			// IntPtr.Zero, which is Java null.
			return JNIEnv.ToLocalJniHandle (self.BuildQueryForView (view));
		}

		/// <summary>
		/// With no override, this calls the Java method. A managed subclass can override it to
		/// build the Query in managed code, and Java calls then arrive through n_BuildQueryForView.
		/// </summary>
		[Register ("buildQueryForView", "(Landroid/view/View;)Lcom/telerik/testing/api/query/Query;", "GetBuildQueryForView_Landroid_view_View_Handler")]
		protected virtual unsafe global::Com.Telerik.Testing.Api.Query.Query BuildQueryForView (global::Android.Views.View p0)
		{
			try {
				// The argument block lives on the stack for this call only, so nothing has to be
				// freed afterwards.
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				// A null view is passed as a zero handle, which the Java method receives as null.
				args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("buildQueryForView.(Landroid/view/View;)Lcom/telerik/testing/api/query/Query;", this, args);
				// Takes ownership of the returned local reference. A Java null result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.Api.Query.Query> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the raw handle of p0 went to Java. Keeping p0 alive until here stops the
				// wrapper from being collected, and its handle released, while the call is still
				// using it.
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetCleanResourcesHandler ()
		{
			if (cb_cleanResources == null)
				cb_cleanResources = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_CleanResources));
			return cb_cleanResources;
		}

		/// <summary>
		/// Gets the managed wrapper for the calling Java object and runs the managed override.
		/// </summary>
		static void n_CleanResources (IntPtr jnienv, IntPtr native__this)
		{
			var self = global::Java.Lang.Object.GetObject<TranslatorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.CleanResources ();
		}

		[Register ("cleanResources", "()V", "GetCleanResourcesHandler")]
		public virtual unsafe void CleanResources ()
		{
			// Passes null for the argument block because the Java method takes no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("cleanResources.()V", this, null);
		}

		static Delegate GetFindControlOrParent_Landroid_view_View_Ljava_lang_Class_IHandler ()
		{
			if (cb_findControlOrParent_Landroid_view_View_Ljava_lang_Class_I == null)
				cb_findControlOrParent_Landroid_view_View_Ljava_lang_Class_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr> (n_FindControlOrParent_Landroid_view_View_Ljava_lang_Class_I));
			return cb_findControlOrParent_Landroid_view_View_Ljava_lang_Class_I;
		}

		/// <summary>
		/// Both object arguments are wrapped without taking ownership. The int p2 arrives as a
		/// plain value.
		/// </summary>
		static IntPtr n_FindControlOrParent_Landroid_view_View_Ljava_lang_Class_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			var self = global::Java.Lang.Object.GetObject<TranslatorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			var controlClass = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (self.FindControlOrParent (view, controlClass, p2));
		}

		/// <summary>
		/// The Java method is generic in T. Because of erasure the result comes back as
		/// Java.Lang.Object, and callers must convert it to the type named by p1.
		/// </summary>
		[Register ("findControlOrParent", "(Landroid/view/View;Ljava/lang/Class;I)Ljava/lang/Object;", "GetFindControlOrParent_Landroid_view_View_Ljava_lang_Class_IHandler")]
		[JavaTypeParameters (new string [] { "T" })]
		protected virtual unsafe global::Java.Lang.Object FindControlOrParent (global::Android.Views.View p0, global::Java.Lang.Class p1, int p2)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The int goes to Java by value. It holds no handle, which is why only p0 and p1
				// are kept alive in the finally block.
				args [2] = new JniArgumentValue (p2);
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("findControlOrParent.(Landroid/view/View;Ljava/lang/Class;I)Ljava/lang/Object;", this, args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate GetGenerateNavHashHandler ()
		{
			if (cb_generateNavHash == null)
				cb_generateNavHash = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GenerateNavHash));
			return cb_generateNavHash;
		}

		static IntPtr n_GenerateNavHash (IntPtr jnienv, IntPtr native__this)
		{
			var self = global::Java.Lang.Object.GetObject<TranslatorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string becomes a new Java string local reference that Java takes over. A
			// null string gives IntPtr.Zero.
			return JNIEnv.NewString (self.GenerateNavHash ());
		}

		[Register ("generateNavHash", "()Ljava/lang/String;", "GetGenerateNavHashHandler")]
		protected virtual unsafe string GenerateNavHash ()
		{
			var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("generateNavHash.()Ljava/lang/String;", this, null);
			// Converts the returned Java string and frees its local reference. A Java null result
			// gives null.
			return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetHandleGestureFinish_Lcom_telerik_testingrecorder_gestures_GestureEvent_Handler ()
		{
			if (cb_handleGestureFinish_Lcom_telerik_testingrecorder_gestures_GestureEvent_ == null)
				cb_handleGestureFinish_Lcom_telerik_testingrecorder_gestures_GestureEvent_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, bool> (n_HandleGestureFinish_Lcom_telerik_testingrecorder_gestures_GestureEvent_));
			return cb_handleGestureFinish_Lcom_telerik_testingrecorder_gestures_GestureEvent_;
		}

		/// <summary>
		/// The managed bool is returned to Java as its boolean result (signature Z). No reference
		/// is created, so nothing needs freeing.
		/// </summary>
		static bool n_HandleGestureFinish_Lcom_telerik_testingrecorder_gestures_GestureEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var self = global::Java.Lang.Object.GetObject<TranslatorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var gesture = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingrecorder.Gestures.GestureEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			return self.HandleGestureFinish (gesture);
		}

		[Register ("handleGestureFinish", "(Lcom/telerik/testingrecorder/gestures/GestureEvent;)Z", "GetHandleGestureFinish_Lcom_telerik_testingrecorder_gestures_GestureEvent_Handler")]
		public virtual unsafe bool HandleGestureFinish (global::Com.Telerik.Testingrecorder.Gestures.GestureEvent p0)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// The boolean result comes back as a plain value, so only p0 has to be kept alive
				// and no result handle is released.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("handleGestureFinish.(Lcom/telerik/testingrecorder/gestures/GestureEvent;)Z", this, args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetHandleGestureStart_Lcom_telerik_testingrecorder_gestures_GestureEvent_Handler ()
		{
			if (cb_handleGestureStart_Lcom_telerik_testingrecorder_gestures_GestureEvent_ == null)
				cb_handleGestureStart_Lcom_telerik_testingrecorder_gestures_GestureEvent_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, bool> (n_HandleGestureStart_Lcom_telerik_testingrecorder_gestures_GestureEvent_));
			return cb_handleGestureStart_Lcom_telerik_testingrecorder_gestures_GestureEvent_;
		}

		static bool n_HandleGestureStart_Lcom_telerik_testingrecorder_gestures_GestureEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var self = global::Java.Lang.Object.GetObject<TranslatorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var gesture = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingrecorder.Gestures.GestureEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			return self.HandleGestureStart (gesture);
		}

		[Register ("handleGestureStart", "(Lcom/telerik/testingrecorder/gestures/GestureEvent;)Z", "GetHandleGestureStart_Lcom_telerik_testingrecorder_gestures_GestureEvent_Handler")]
		public virtual unsafe bool HandleGestureStart (global::Com.Telerik.Testingrecorder.Gestures.GestureEvent p0)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// Same call pattern as HandleGestureFinish. Only the Java method name differs.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("handleGestureStart.(Lcom/telerik/testingrecorder/gestures/GestureEvent;)Z", this, args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetHandleKeyDown_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_Handler ()
		{
			if (cb_handleKeyDown_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_ == null)
				cb_handleKeyDown_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, bool> (n_HandleKeyDown_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_));
			return cb_handleKeyDown_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_;
		}

		static bool n_HandleKeyDown_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var self = global::Java.Lang.Object.GetObject<TranslatorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var keyEvent = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingrecorder.Gestures.KeyPressEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Same wrapping as n_HandleKeyUp, for the key-down event.
			return self.HandleKeyDown (keyEvent);
		}

		[Register ("handleKeyDown", "(Lcom/telerik/testingrecorder/gestures/KeyPressEvent;)Z", "GetHandleKeyDown_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_Handler")]
		public virtual unsafe bool HandleKeyDown (global::Com.Telerik.Testingrecorder.Gestures.KeyPressEvent p0)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// Returns the Java method's boolean result unchanged.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("handleKeyDown.(Lcom/telerik/testingrecorder/gestures/KeyPressEvent;)Z", this, args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetHandleKeyUp_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_Handler ()
		{
			if (cb_handleKeyUp_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_ == null)
				cb_handleKeyUp_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, bool> (n_HandleKeyUp_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_));
			return cb_handleKeyUp_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_;
		}

		static bool n_HandleKeyUp_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var self = global::Java.Lang.Object.GetObject<TranslatorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var keyEvent = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingrecorder.Gestures.KeyPressEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			return self.HandleKeyUp (keyEvent);
		}

		[Register ("handleKeyUp", "(Lcom/telerik/testingrecorder/gestures/KeyPressEvent;)Z", "GetHandleKeyUp_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_Handler")]
		public virtual unsafe bool HandleKeyUp (global::Com.Telerik.Testingrecorder.Gestures.KeyPressEvent p0)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// Same as HandleKeyDown, but for the handleKeyUp Java method.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("handleKeyUp.(Lcom/telerik/testingrecorder/gestures/KeyPressEvent;)Z", this, args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetInitialize_Lcom_telerik_testingrecorder_translators_ITranslatorCallback_Lcom_telerik_testing_DependencyProvider_Handler ()
		{
			if (cb_initialize_Lcom_telerik_testingrecorder_translators_ITranslatorCallback_Lcom_telerik_testing_DependencyProvider_ == null)
				cb_initialize_Lcom_telerik_testingrecorder_translators_ITranslatorCallback_Lcom_telerik_testing_DependencyProvider_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_Initialize_Lcom_telerik_testingrecorder_translators_ITranslatorCallback_Lcom_telerik_testing_DependencyProvider_));
			return cb_initialize_Lcom_telerik_testingrecorder_translators_ITranslatorCallback_Lcom_telerik_testing_DependencyProvider_;
		}

		/// <summary>
		/// Wraps both arguments as interfaces before calling the managed Initialize. Each wrapper
		/// either reuses an existing managed object for the handle or creates a new one.
		/// </summary>
		static void n_Initialize_Lcom_telerik_testingrecorder_translators_ITranslatorCallback_Lcom_telerik_testing_DependencyProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var self = global::Java.Lang.Object.GetObject<TranslatorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var callback = global::Java.Lang.Object.GetObject<ITranslatorCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			var dependencyProvider = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testing.IDependencyProvider> (native_p1, JniHandleOwnership.DoNotTransfer);
			self.Initialize (callback, dependencyProvider);
		}

		[Register ("initialize", "(Lcom/telerik/testingrecorder/translators/ITranslatorCallback;Lcom/telerik/testing/DependencyProvider;)V", "GetInitialize_Lcom_telerik_testingrecorder_translators_ITranslatorCallback_Lcom_telerik_testing_DependencyProvider_Handler")]
		public virtual unsafe void Initialize (ITranslatorCallback p0, global::Com.Telerik.Testing.IDependencyProvider p1)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				// The casts to Java.Lang.Object require each passed implementation to derive from
				// it. Any other implementation throws InvalidCastException here, before Java is
				// called.
				args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("initialize.(Lcom/telerik/testingrecorder/translators/ITranslatorCallback;Lcom/telerik/testing/DependencyProvider;)V", this, args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate GetOnInitializedHandler ()
		{
			if (cb_onInitialized == null)
				cb_onInitialized = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnInitialized));
			return cb_onInitialized;
		}

		static void n_OnInitialized (IntPtr jnienv, IntPtr native__this)
		{
			var self = global::Java.Lang.Object.GetObject<TranslatorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.OnInitialized ();
		}

		[Register ("onInitialized", "()V", "GetOnInitializedHandler")]
		protected virtual unsafe void OnInitialized ()
		{
			// Calls the Java onInitialized with no arguments. A managed override replaces this
			// call entirely.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onInitialized.()V", this, null);
		}

		static Delegate GetReadPrivateField_Ljava_lang_Object_Ljava_lang_String_Handler ()
		{
			if (cb_readPrivateField_Ljava_lang_Object_Ljava_lang_String_ == null)
				cb_readPrivateField_Ljava_lang_Object_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_ReadPrivateField_Ljava_lang_Object_Ljava_lang_String_));
			return cb_readPrivateField_Ljava_lang_Object_Ljava_lang_String_;
		}

		static IntPtr n_ReadPrivateField_Ljava_lang_Object_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var self = global::Java.Lang.Object.GetObject<TranslatorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var target = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The field name string belongs to the JNI call. DoNotTransfer copies its text without
			// freeing the Java reference.
			string fieldName = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (self.ReadPrivateField (target, fieldName));
		}

		/// <summary>
		/// Generic in T on the Java side. The value comes back as Java.Lang.Object, and the caller
		/// must cast it.
		/// </summary>
		[Register ("readPrivateField", "(Ljava/lang/Object;Ljava/lang/String;)Ljava/lang/Object;", "GetReadPrivateField_Ljava_lang_Object_Ljava_lang_String_Handler")]
		[JavaTypeParameters (new string [] { "T" })]
		protected virtual unsafe global::Java.Lang.Object ReadPrivateField (global::Java.Lang.Object p0, string p1)
		{
			// The field name string is created as a JNI local reference before the try block. The
			// finally block can then delete it whatever the Java call does.
			IntPtr nativeFieldName = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				args [1] = new JniArgumentValue (nativeFieldName);
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("readPrivateField.(Ljava/lang/Object;Ljava/lang/String;)Ljava/lang/Object;", this, args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The Java string is not a managed object that GC.KeepAlive could cover, so it has
				// to be deleted explicitly. Without this, each call would leave one local
				// reference behind.
				JNIEnv.DeleteLocalRef (nativeFieldName);
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetReportDescriptor_Lcom_telerik_testingextension_automation_Descriptor_Ljava_lang_String_Handler ()
		{
			if (cb_reportDescriptor_Lcom_telerik_testingextension_automation_Descriptor_Ljava_lang_String_ == null)
				cb_reportDescriptor_Lcom_telerik_testingextension_automation_Descriptor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_ReportDescriptor_Lcom_telerik_testingextension_automation_Descriptor_Ljava_lang_String_));
			return cb_reportDescriptor_Lcom_telerik_testingextension_automation_Descriptor_Ljava_lang_String_;
		}

		static void n_ReportDescriptor_Lcom_telerik_testingextension_automation_Descriptor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var self = global::Java.Lang.Object.GetObject<TranslatorBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var descriptor = global::Java.Lang.Object.GetObject<global::Com.Telerik.Testingextension.Automation.Descriptor> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Copies the Java text argument into a managed string without taking over its
			// reference.
			string text = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			self.ReportDescriptor (descriptor, text);
		}

		[Register ("reportDescriptor", "(Lcom/telerik/testingextension/automation/Descriptor;Ljava/lang/String;)V", "GetReportDescriptor_Lcom_telerik_testingextension_automation_Descriptor_Ljava_lang_String_Handler")]
		protected virtual unsafe void ReportDescriptor (global::Com.Telerik.Testingextension.Automation.Descriptor p0, string p1)
		{
			// Creates the Java copy of p1 for the call. It is deleted in the finally block even if
			// the Java method throws.
			IntPtr nativeText = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				args [1] = new JniArgumentValue (nativeText);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("reportDescriptor.(Lcom/telerik/testingextension/automation/Descriptor;Ljava/lang/String;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativeText);
				GC.KeepAlive (p0);
			}
		}
	}
}
