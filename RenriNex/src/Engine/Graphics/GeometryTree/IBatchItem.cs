/*
 * One drawable batch entry: main, camera-stream and alpha-mask textures, vertices, a render count,
 * visibility, additive blending, transform matrices and a mix level.
 */
using RenriNex.Mathematics;
using RenriNex.Platform.Rendering;

namespace RenriNex.Engine.Graphics.GeometryTree
{
    public interface IBatchItem
    {
        Texture Texture { get; }
        Texture CameraStreamTexture { get; }
        Texture AlphaMask { get; }
        int GetRenderCount();
        RenderVertex[] Vertices { get; }
        bool Visible { get; set; }
        bool AdditiveBlend { get; set; }
        Matrix[] Tranfsorms { get; set; }
        float MixLevel { get; set; }
    }
}
