using Stride.Core.Serialization.Contents;

namespace Stride.Video
{
    /// <summary>A video, the content that the assembly's scan lists as serialized by reference.</summary>
    [ReferenceSerializer]
    public sealed class Video
    {
    }
}
