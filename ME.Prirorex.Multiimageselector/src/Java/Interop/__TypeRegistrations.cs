/*
 * Registers Java package-to-type lookups with the runtime; both arrays are empty here, so no
 * packages are registered.
 */
using System;
using System.Linq;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (
				new string[]{
				},
				new System.Converter<string, System.Type>[]{
			});
		}

		static System.Type Lookup (string [] mappings, string javaType)
		{
			string t = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			// A null mapping yields null instead of a Type.
			if (t == null)
				return null;
			return global::System.Type.GetType (t);
		}
	}
}
