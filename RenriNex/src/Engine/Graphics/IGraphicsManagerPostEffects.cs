/*
 * Read-only post-processing settings. They are grouped as a master enable flag, bloom threshold
 * and alpha, a tonemap texture, refraction scale and velocity, three vignetting radii and colors,
 * and color correction rotation, scale and offset.
 */
using RenriNex.Mathematics;

namespace RenriNex.Engine.Graphics
{
    public interface IGraphicsManagerPostEffects
    {
        /// <summary>
        /// Refraction, vignetting and color correction each have their own flag; bloom and tonemap
        /// do not.
        /// </summary>
        bool PostProcessEnabled { get; }

        float BloomThreshold { get; }
        float BloomAlpha { get; }

        Texture TonemapTexture { get; }

        bool EnableRefraction { get; }
        float RefractionScale { get; }
        float RefractionVelocityX { get; }
        float RefractionVelocityY { get; }

        bool EnableVignetting { get; }
        float VignettingR0 { get; }
        float VignettingR1 { get; }
        float VignettingR2 { get; }
        Color VignettingColor0 { get; }
        Color VignettingColor1 { get; }
        Color VignettingColor2 { get; }

        bool UseColorCorrection { get; }
        float ColorCorrectionRotation { get; }
        float ColorCorrectionScaleX { get; }
        float ColorCorrectionScaleY { get; }
        float ColorCorrectionOffsetY { get; }
    }
}
