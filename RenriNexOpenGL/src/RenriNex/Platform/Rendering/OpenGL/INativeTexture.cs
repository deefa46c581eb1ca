/*
 * Declares a way to reach the native Texture behind a texture object.
 */
#region Imports

using RenriNex.Platform.Resources;
using llge;
using System.Runtime.CompilerServices;

#endregion

namespace RenriNex.Platform.Rendering.OpenGL
{
    public interface INativeTexture
    {
        Texture GetNativeTexture();
    }
}
