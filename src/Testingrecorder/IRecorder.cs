using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telerik.Testingrecorder {


	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telerik.testingrecorder']/interface[@name='Recorder']"
	[Register ("com/telerik/testingrecorder/Recorder", "", "Com.Telerik.Testingrecorder.IRecorderInvoker")]
	public partial interface IRecorder : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingrecorder']/interface[@name='Recorder']/method[@name='pause' and count(parameter)=0]"
		[Register ("pause", "()V", "GetPauseHandler:Com.Telerik.Testingrecorder.IRecorderInvoker, AndroidMobileTesting")]
		void Pause ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingrecorder']/interface[@name='Recorder']/method[@name='resume' and count(parameter)=0]"
		[Register ("resume", "()V", "GetResumeHandler:Com.Telerik.Testingrecorder.IRecorderInvoker, AndroidMobileTesting")]
		void Resume ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingrecorder']/interface[@name='Recorder']/method[@name='start' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("start", "(Ljava/lang/String;)V", "GetStart_Ljava_lang_String_Handler:Com.Telerik.Testingrecorder.IRecorderInvoker, AndroidMobileTesting")]
		void Start (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telerik.testingrecorder']/interface[@name='Recorder']/method[@name='stop' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("stop", "(Ljava/lang/String;)V", "GetStop_Ljava_lang_String_Handler:Com.Telerik.Testingrecorder.IRecorderInvoker, AndroidMobileTesting")]
		void Stop (string? p0);
	}
}
