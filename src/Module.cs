using System.Runtime.CompilerServices;
using Stride.Core.Serialization.AssemblyScan;

namespace Stride.Video
{
    internal static class Module
    {
        /// <summary>Registers the assembly's scanned types with the engine core when the assembly loads.</summary>
        [ModuleInitializer]
        internal static void Initialize()
        {
            // Runs once, before any other code in this module executes.
            Stride_VideoAssemblyScan.Initialize();
        }
    }
}
