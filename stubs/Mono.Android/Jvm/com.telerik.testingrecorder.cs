// Stand-in: the bound library's recorder plug-in, package com.telerik.testingrecorder, as the in-process Java VM runs it.
using com.telerik.testing;
using Jvm;

namespace com.telerik.testingrecorder {

	public interface TranslationManager {
	}

	public interface Recorder {
	}

	public class TranslationManagerImpl : java.lang.Object, TranslationManager {
		public TranslationManagerImpl (DependencyProvider provider) {}
	}

	public class RecorderImpl : java.lang.Object, Recorder {
		public RecorderImpl (DependencyProvider provider) {}
	}

	public class PluginDependencies : java.lang.Object {
		/// <summary>Maps the recorder's services into the provider it is given.</summary>
		public static void initializeDependencyProvider (DependencyProvider provider)
		{
			provider.addSingletonMapping (Vm.ClassForType (typeof (TranslationManager)), new DependencyProviderImpl.Instance (new TranslationManagerImpl (provider)));
			provider.addMapping (Vm.ClassForType (typeof (Recorder)), Vm.ClassForType (typeof (RecorderImpl)));
		}
	}
}
