// Stand-in for Android.Runtime.TypeManager: keeps the packages that each assembly's __TypeRegistrations registers,
// and maps a Java class name to its managed type through them.
using System;
using System.Collections.Generic;

namespace Android.Runtime {
	public static class TypeManager {
		static readonly Dictionary<string, List<Converter<string, Type>>> packages = new Dictionary<string, List<Converter<string, Type>>> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			if (packages.Length != lookups.Length)
				throw new ArgumentException ("packages and lookups differ in length");
			for (int i = 0; i < packages.Length; i++) {
				if (!TypeManager.packages.TryGetValue (packages [i], out var list))
					TypeManager.packages [packages [i]] = list = new List<Converter<string, Type>> ();
				list.Add (lookups [i]);
			}
		}

		/// <summary>The managed name listed for a Java name ("java:managed" entries), with '+' between nested types.</summary>
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			string prefix = javaType + ":";
			foreach (var entry in mappings)
				if (entry.StartsWith (prefix, StringComparison.Ordinal))
					return entry.Substring (prefix.Length).Replace ('/', '+');
			return null;
		}

		internal static Type GetJavaToManagedType (string javaName)
		{
			JavaVm.Start ();
			int slash = javaName.LastIndexOf ('/');
			if (slash < 0 || !packages.TryGetValue (javaName.Substring (0, slash), out var lookups))
				return null;
			foreach (var lookup in lookups) {
				var type = lookup (javaName);
				if (type != null)
					return type;
			}
			return null;
		}
	}
}
