/*
 * Registers Java-to-managed type lookups with the runtime, but both arrays passed are empty, so no
 * package mappings are added. Lookup returns null for an unmapped name.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new string[]{
				},
				new Converter <string, Type> [] {
				}
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var m = TypeManager.LookupTypeMapping(mappings, javaType);

			if (m == null)
				return null;

			return Type.GetType (m);
		}
	}
}
