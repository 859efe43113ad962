/*
 * Registers Java packages with the type manager and maps Java type names to .NET types.
 */
using System;
using System.Linq;

using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations
	{
		public static void RegisterPackages()
		{
			TypeManager.RegisterPackages (
					new string[]{},
					new System.Converter<string, Type>[]{} );
		}

		private static Type Lookup (string[] mappings, string javaType)
		{
		    // When no mapping exists, Lookup returns null without calling Type.GetType.
		    var t = TypeManager.LookupTypeMapping (mappings, javaType);
		    if (t == null)
		        return null;
		    return Type.GetType (t);
		}
	}
}
