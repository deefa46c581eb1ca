// Stands in for Xamarin.Android's Java.Interop.TypeManager: the Java-name to .NET-type mappings of a binding assembly.

using System;
using System.Collections.Generic;

namespace Java.Interop
{
    public static class TypeManager
    {
        private static readonly Dictionary<string, Converter<string, Type>> Packages = new Dictionary<string, Converter<string, Type>>();

        /// <summary>
        /// Registers, for each Java package name, the lookup that turns a Java type of that
        /// package into a .NET type.
        /// </summary>
        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            if (packages.Length != lookups.Length)
            {
                throw new ArgumentException("one lookup per package");
            }
            lock (Packages)
            {
                for (var i = 0; i < packages.Length; i++)
                {
                    Packages[packages[i]] = lookups[i];
                }
            }
        }

        /// <summary>
        /// mappings holds pairs: a Java type name, then the assembly-qualified .NET type name.
        /// Returns the .NET name paired with javaType, or null.
        /// </summary>
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            for (var i = 0; i + 1 < mappings.Length; i += 2)
            {
                if (mappings[i] == javaType)
                {
                    return mappings[i + 1];
                }
            }
            return null;
        }
    }
}
