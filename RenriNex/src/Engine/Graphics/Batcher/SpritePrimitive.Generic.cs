/*
 * Gives sprite primitives a typed parameter object and routes texture, shadow map and
 * view-projection access through it. A failed texture load falls back to the platform's empty
 * texture, and a missing view-projection reads as identity.
 */
using RenriNex.Engine.Content;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;
using RenriNex.Platform.Rendering.Effects;

namespace RenriNex.Engine.Graphics.Batcher
{
    public class SpritePrimitive<TParamerets> : SpritePrimitive where TParamerets : SpritesEffectParameters, new()
    {
        public TParamerets Parmeters = new TParamerets();

        public override void SetTexture(BasicScene scene, ITextureSource textureSource, ContentBundle content)
        {
            Parmeters.Texture = content.LoadTexture(scene, textureSource)?.RenderTexture ?? PlatformFacade.EmptyTexture;
        }

        public override Matrix GetViewProjectionMatrix()
        {
            // With no view-projection set, positions are treated as already in clip space.
            if (Parmeters.ViewProjection == null)
            {
                return Matrix.Identity;
            }

            return Parmeters.ViewProjection.Value;
        }

        public override void SetShadowMap(ITexture map)
        {
            Parmeters.ShadowMap = map;
        }
    }
}
