/*
 * Returns an overriding ITextureSource and exposes an EmitterImage array.
 */
using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics.Particles;

namespace RenriNex.Objects.Models.Components.ParticlesModifiers {
    public interface ITextureOverrider {
        ITextureSource OverrideTexture();
        EmitterImage[] Images { get; }
    }
}
