/*
 * Registers an empty package mapping set with TypeManager, and Lookup maps a Java type name to a
 * .NET Type.
 */
namespace Java.Interop {

	internal class __TypeRegistrations  {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages(
				new string[]{ },
				new global::System.Converter<string, global::System.Type> [] {  }
			);
		}

		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			var typeName = TypeManager.LookupTypeMapping (mappings, javaType);
			// An unmapped Java name gives null instead of an exception.
			if (typeName == null)
				return null;
			return global::System.Type.GetType (typeName);
		}
	}
}
