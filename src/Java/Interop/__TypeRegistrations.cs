/*
 * Registers lookup tables that map Java class names in two Java packages to .NET type names, so
 * TypeManager can turn a Java class into a System.Type. RegisterPackages gives TypeManager the
 * package names and one lookup function for each package. Each function builds its static mapping
 * array on first use and passes it to Lookup.
 */
namespace Java.Interop {

	internal class __TypeRegistrations {

		static string[] package_com_telerik_testing_mappings;
		static string[] package_com_telerik_testing_api_automation_mappings;

		public static void RegisterPackages ()
		{
			// register mappings com/telerik/testing
			TypeManager.RegisterPackages (new string[]{"com/telerik/testing","com/telerik/testing/api/automation",}, new System.Converter<string, System.Type>[]{new System.Converter<string, System.Type>(lookup_com_telerik_testing_package),new System.Converter<string, System.Type>(lookup_com_telerik_testing_api_automation_package),});
		}

		static System.Type Lookup (string[] mappings, string javaType)
		{
			// Each entry is a Java class name and a .NET type name separated by a colon;
			// TypeManager picks the one matching javaType.
			var ret = TypeManager.LookupTypeMapping (mappings, javaType);
			// A Java class missing from the table returns null here and never reaches
			// Type.GetType.
			if (ret == null)
				return null;
			return System.Type.GetType (ret);
		}

		static  System.Type lookup_com_telerik_testing_package (string klass)
		{
			// The array is built only when the first class from this package is looked up, then
			// reused.
			if (package_com_telerik_testing_mappings == null) {
				package_com_telerik_testing_mappings = new string[]{"com/telerik/testing/DependencyProvider$INIT:Com.Telerik.Testing.DependencyProviderINIT",};
			}
			return Lookup (package_com_telerik_testing_mappings, klass);
		}

		static  System.Type lookup_com_telerik_testing_api_automation_package (string klass)
		{
			// Nested Java classes such as GestureAutomation$SwipeDirection map to .NET names with
			// the dollar sign dropped.
			if (package_com_telerik_testing_api_automation_mappings == null) {
				package_com_telerik_testing_api_automation_mappings = new string[]{"com/telerik/testing/api/automation/GestureAutomation$SwipeDirection:Com.Telerik.Testing.Api.Automation.GestureAutomationSwipeDirection","com/telerik/testing/api/automation/MotionEventAutomation$EventData:Com.Telerik.Testing.Api.Automation.MotionEventAutomationEventData",};
			}
			return Lookup (package_com_telerik_testing_api_automation_mappings, klass);
		}
	}
}
