/*
 * Declares setters for shared render state: the projection matrix, texture and lightmap, fog
 * start, density, scale and color, time, and bloom values by name. GetConstant looks up a single
 * named constant for a given effect and returns it as an IRenderConstant.
 */
using RenriNex.Mathematics;

namespace RenriNex.Platform.Rendering
{
    public interface IRenderConstants
    {
        void SetProjection(Matrix value);

        void SetTexture(ITexture value);

        void SetLightmap(ITexture value);

        void SetFogStart(float value);

        void SetFogDensity(float value);

        void SetFogScale(float value);

        void SetFogColor(float r, float g, float b);

        void SetTime(float value);

        void SetBloomRenderConstant(string name, float value);

        IRenderConstant GetConstant(RenderEffects effect, string name);
    }
}
