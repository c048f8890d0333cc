using Android.Runtime;
using Java.Interop;

using Com.Telerik.Testingrecorder.Gestures;
using Com.Telerik.Testingrecorder.Translators;

namespace Com.Telerik.Testingrecorder {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testingrecorder']/interface[@name='TranslationManager']"
	[Register ("com/telerik/testingrecorder/TranslationManager", "", "Com.Telerik.Testingrecorder.ITranslationManagerInvoker")]
	public partial interface ITranslationManager : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingrecorder']/interface[@name='TranslationManager']/method[@name='cleanTranslatorResources' and count(parameter)=0]"
		[Register ("cleanTranslatorResources", "()V", "GetCleanTranslatorResourcesHandler:Com.Telerik.Testingrecorder.ITranslationManagerInvoker, AndroidMobileTesting")]
		void CleanTranslatorResources ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingrecorder']/interface[@name='TranslationManager']/method[@name='setCallback' and count(parameter)=1 and parameter[1][@type='com.telerik.testingrecorder.translators.ITranslatorCallback']]"
		[Register ("setCallback", "(Lcom/telerik/testingrecorder/translators/ITranslatorCallback;)V", "GetSetCallback_Lcom_telerik_testingrecorder_translators_ITranslatorCallback_Handler:Com.Telerik.Testingrecorder.ITranslationManagerInvoker, AndroidMobileTesting")]
		void SetCallback (Com.Telerik.Testingrecorder.Translators.ITranslatorCallback p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingrecorder']/interface[@name='TranslationManager']/method[@name='translateFinishGestureEvent' and count(parameter)=1 and parameter[1][@type='com.telerik.testingrecorder.gestures.GestureEvent']]"
		[Register ("translateFinishGestureEvent", "(Lcom/telerik/testingrecorder/gestures/GestureEvent;)V", "GetTranslateFinishGestureEvent_Lcom_telerik_testingrecorder_gestures_GestureEvent_Handler:Com.Telerik.Testingrecorder.ITranslationManagerInvoker, AndroidMobileTesting")]
		void TranslateFinishGestureEvent (GestureEvent p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingrecorder']/interface[@name='TranslationManager']/method[@name='translateKeyDownEvent' and count(parameter)=1 and parameter[1][@type='com.telerik.testingrecorder.gestures.KeyPressEvent']]"
		[Register ("translateKeyDownEvent", "(Lcom/telerik/testingrecorder/gestures/KeyPressEvent;)V", "GetTranslateKeyDownEvent_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_Handler:Com.Telerik.Testingrecorder.ITranslationManagerInvoker, AndroidMobileTesting")]
		void TranslateKeyDownEvent (KeyPressEvent p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingrecorder']/interface[@name='TranslationManager']/method[@name='translateKeyUpEvent' and count(parameter)=1 and parameter[1][@type='com.telerik.testingrecorder.gestures.KeyPressEvent']]"
		[Register ("translateKeyUpEvent", "(Lcom/telerik/testingrecorder/gestures/KeyPressEvent;)V", "GetTranslateKeyUpEvent_Lcom_telerik_testingrecorder_gestures_KeyPressEvent_Handler:Com.Telerik.Testingrecorder.ITranslationManagerInvoker, AndroidMobileTesting")]
		void TranslateKeyUpEvent (KeyPressEvent p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingrecorder']/interface[@name='TranslationManager']/method[@name='translateStartGestureEvent' and count(parameter)=1 and parameter[1][@type='com.telerik.testingrecorder.gestures.GestureEvent']]"
		[Register ("translateStartGestureEvent", "(Lcom/telerik/testingrecorder/gestures/GestureEvent;)V", "GetTranslateStartGestureEvent_Lcom_telerik_testingrecorder_gestures_GestureEvent_Handler:Com.Telerik.Testingrecorder.ITranslationManagerInvoker, AndroidMobileTesting")]
		void TranslateStartGestureEvent (GestureEvent p0);
	}
}
