/*
 * Declares a texture that can be drawn into and read back asynchronously into Color or byte
 * arrays, with a creation flag and a Recreate call.
 */
using System.Threading.Tasks;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;

namespace RenriNex.Platform.Rendering
{
    public interface IRenderTarget : ITexture
    {
        Task GetPixels(Color[] storage);

        Task GetPixels(byte[] storage);

        bool IsCreated { get; }

        void Recreate();
    }
}
