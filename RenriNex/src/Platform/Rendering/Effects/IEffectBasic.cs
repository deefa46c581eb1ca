/*
 * Effect contract adding model and view-projection matrices, a texture and its two scale factors.
 */
namespace RenriNex.Platform.Rendering.Effects
{
    using RenriNex.Mathematics;

    public interface IEffectBasic : IEffect
    {
        Matrix Model { get; set; }

        Matrix ViewProjection { get; set; }

        float TextureXScale { get; set; }

        float TextureYScale { get; set; }

        ITexture Texture { get; set; }
    }
}
