/*
 * Registers this assembly's scan table with AssemblyRegistry, keyed by the
 * ReferenceSerializerAttribute type and listing Stride.Video.Video under it.
 */
namespace Stride.Core.Serialization.AssemblyScan
{
    // ReSharper disable RedundantNameQualifier
    // ReSharper disable InconsistentNaming
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    public static class Stride_VideoAssemblyScan
    {
        internal static void Initialize()
        {
            // The assembly is taken from this class's own type, so the table is always recorded
            // against whichever assembly compiles this class; each dictionary key is an attribute
            // type mapped to the types listed beneath it.
            Stride.Core.Reflection.AssemblyRegistry.RegisterScanTypes(System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(Stride_VideoAssemblyScan)).Assembly, new Stride.Core.Reflection.AssemblyRegistry.ScanTypes(new System.Collections.Generic.Dictionary<System.Type, System.Collections.Generic.List<System.Type>>() {
    {
        typeof(Stride.Core.Serialization.Contents.ReferenceSerializerAttribute), new System.Collections.Generic.List<System.Type>()
        {
            typeof(Stride.Video.Video),
        }
    },
}));
        }
    }
    // ReSharper restore RedundantNameQualifier
    // ReSharper restore InconsistentNaming
}
