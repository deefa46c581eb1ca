/*
 * Setter-style contract for render state: blend mode, projection matrix, main, lightmap, camera
 * and alpha-mask textures, alpha-mask mix level and standard effect. Of these, only the lightmap
 * can be read back.
 */
using RenriNex.Mathematics;
using RenriNex.Platform.Rendering;

namespace RenriNex.Engine.Graphics.Batch
{
    public interface IStandartRenderParameters
    {
        void SetBlendMode(BlendMode blendMode);
        void SetProjection(Matrix projection);
        void SetTexture(ITexture texture);
        void SetLightmap(ITexture lightmap);
        void SetCameraTexture(ITexture cameraTexture);
        void SetStandartEffect(RenderEffects effect);
        void SetAlphamask(ITexture alphamask);
        void SetAlphamaskMix(float mix);

        ITexture GetLightmap();
    }
}
