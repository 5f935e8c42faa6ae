// Stand-in for Stride's engine core (Stride.Core), written from what Stride.Video calls:
// the registry of the types an assembly's scan lists, and the attribute the scan lists them under.
// It is not Stride's code; the real package is the maker's and is not restored here.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;

namespace Stride.Core.Reflection
{
    public static class AssemblyRegistry
    {
        private static readonly ConcurrentDictionary<Assembly, ScanTypes> scanTypes = new();

        public static void RegisterScanTypes(Assembly assembly, ScanTypes types)
        {
            scanTypes[assembly] = types;
        }

        public static ScanTypes? GetScanTypes(Assembly assembly)
        {
            return scanTypes.TryGetValue(assembly, out var types) ? types : null;
        }

        public class ScanTypes
        {
            public ScanTypes(Dictionary<Type, List<Type>> types)
            {
                Types = types;
            }

            public Dictionary<Type, List<Type>> Types { get; }
        }
    }
}

namespace Stride.Core.Serialization.Contents
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface, Inherited = true)]
    public sealed class ReferenceSerializerAttribute : Attribute
    {
    }
}
