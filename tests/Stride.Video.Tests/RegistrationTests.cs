/*
 * Runs the assembly's module constructor, then checks that Video alone is registered under
 * ReferenceSerializerAttribute.
 */
using Stride.Core.Reflection;
using Stride.Core.Serialization.Contents;
using Xunit;

namespace Stride.Video.Tests;

public class RegistrationTests
{
    [Fact]
    public void LoadingTheAssemblyRegistersVideoAsAReferenceSerializedType()
    {
        var assembly = typeof(Video).Assembly;
        // Forces registration to run even if nothing has used the assembly yet.
        System.Runtime.CompilerServices.RuntimeHelpers.RunModuleConstructor(assembly.ManifestModule.ModuleHandle);

        var scanTypes = AssemblyRegistry.GetScanTypes(assembly);

        Assert.NotNull(scanTypes);
        Assert.Equal([typeof(Video)], scanTypes.Types[typeof(ReferenceSerializerAttribute)]);
    }
}
