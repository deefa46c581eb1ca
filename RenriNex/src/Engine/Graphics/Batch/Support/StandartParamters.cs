/*
 * Holds the projection, textures and alpha-mask mix that SupportRenderer keeps for a batch and
 * uploads when it flushes.
 */
using RenriNex.Mathematics;
using RenriNex.Platform.Rendering;

namespace RenriNex.Engine.Graphics.Batch.Support
{
    public class StandartParamters
    {
        public Matrix Projection;
        public ITexture Texture;
        public ITexture Lightmap;
        public ITexture Alphamask;
        public ITexture CameraTexture;
        public float AlphamaskMix;
    }
}
