/*
 * Registers Java package type mappings with the runtime type manager; the arrays passed are empty,
 * so no mappings are added.
 */
namespace Java.Interop
{
	/// <summary>Type Registry Helper Class.</summary>
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (
					new string[]{},
					new global::System.Converter <string, global::System.Type> [] {}
			);
		}

		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			string t = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			// A null result from the mapping lookup gives null instead of calling Type.GetType.
			return t == null ? null : global::System.Type.GetType (t);
		}
	}
}
