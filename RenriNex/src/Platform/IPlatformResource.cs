using System;

namespace RenriNex.Platform
{
    /// <summary>
    /// Base of every object the platform creates and owns native memory for (textures, targets,
    /// buffers, effects, sounds); the engine releases them through Dispose.
    /// </summary>
    public interface IPlatformResource : IDisposable
    {
    }
}
