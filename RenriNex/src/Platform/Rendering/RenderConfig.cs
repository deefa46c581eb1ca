/*
 * Holds the rendering settings handed to IRenderFactory.SetConfig: mipmaps, depth and fog
 * switches, filtering, bloom downsampling, refraction, vignetting, post-effect scale, RGB
 * transforms and color correction. It is a struct passed by value, so fields changed after
 * SetConfig do not reach the factory until it is called again.
 */
using RenriNex.Mathematics;

namespace RenriNex.Platform.Rendering
{
    public struct RenderConfig
    {
        public bool GenerateMipmaps;
        public bool EarlyDepthPath;
        public bool EnableFog;
        public bool EarlyFragmentTestsShaderCode;
        public FilterMode FilterMode;
        public int MipmapsLevel;
        public int BloomDownsample;
        public bool Refraction;
        public float RefractionScale;
        public float RefractionVelocityX;
        public float RefractionVelocityY;
        public bool Vignetting;
        /// <summary>
        /// Three vignetting radii that pair by number with the three vignetting colors below.
        /// </summary>
        public float VignettingR0;
        public float VignettingR1;
        public float VignettingR2;
        public Color VignettingColor0;
        public Color VignettingColor1;
        public Color VignettingColor2;
        public float EllapsedTime;
        public float PostEffectsScale;
        public bool UseRgbTransfomrs;
        public bool UseColorCorrection;
        public float ColorCorrectionRotation;
        public float ColorCorrectionScaleX;
        public float ColorCorrectionScaleY;
        public float ColorCorrectionOffsetY;
    }
}
