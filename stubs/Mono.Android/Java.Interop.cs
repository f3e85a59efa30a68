// Stand-in for Mono.Android: Java.Interop, the type-map registration and the generic-parameter
// attribute that binding code names.
using System;

namespace Java.Interop {

	public static class TypeManager {
		// Nothing looks Java types up by name here: peers are made from the managed type asked for.
		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
		}

		// A mapping reads "java/name:Managed.Name".
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			foreach (var mapping in mappings)
				if (mapping.StartsWith (javaType + ":", StringComparison.Ordinal))
					return mapping.Substring (javaType.Length + 1);
			return null;
		}
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class JavaTypeParametersAttribute : Attribute {
		/// <summary>
		/// Keeps nothing, unlike Java.Interop's, which exposes TypeParameters.
		/// </summary>
		public JavaTypeParametersAttribute (string[] typeParameters) { }
	}
}
