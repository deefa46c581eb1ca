// Stands in for MonoGame: Microsoft.Xna.Framework.Graphics.RenderTarget2D, with ReadPixels of the game's own
// MonoGame build.

using System;
using System.Runtime.InteropServices;

namespace Microsoft.Xna.Framework.Graphics
{
    /// <summary>
    /// A texture the device draws into. Drawing puts nothing into it; clearing it fills its
    /// pixels with the clear colour.
    /// </summary>
    public class RenderTarget2D : Texture2D
    {
        internal readonly RenderTargetUsage Usage;

        public RenderTarget2D(GraphicsDevice graphicsDevice, int width, int height, bool mipMap,
                              SurfaceFormat preferredFormat, DepthFormat preferredDepthFormat,
                              int preferredMultiSampleCount, RenderTargetUsage usage, bool shared)
            : base(graphicsDevice, width, height, mipMap, preferredFormat)
        {
            Usage = usage;
        }

        /// <summary>
        /// Copies the target's pixels, packed as Color is (R in the lowest byte), into data, as
        /// many as both hold.
        /// </summary>
        public void ReadPixels(uint[] data)
        {
            var pixels = MemoryMarshal.Cast<byte, uint>(Pixels.AsSpan());
            var count = Math.Min(data.Length, pixels.Length);
            pixels.Slice(0, count).CopyTo(data);
        }

        internal void Fill(Color color)
        {
            if (Format == SurfaceFormat.Color)
            {
                MemoryMarshal.Cast<byte, uint>(Pixels.AsSpan()).Fill(color.PackedValue);
            }
        }

        internal void Discard()
        {
            Array.Clear(Pixels);
        }
    }
}
