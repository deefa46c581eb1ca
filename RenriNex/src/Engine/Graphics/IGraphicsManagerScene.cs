/*
 * Read-only scene settings: ambient color; fog color, start, density, scale and enable flag;
 * background color and image with its size; and the package settings.
 */
using RenriNex.Mathematics;

namespace RenriNex.Engine.Graphics
{
    public interface IGraphicsManagerScene
    {
        Color AmbientColor { get; }

        Color FogColor { get; }
        float FogStart { get; }
        float FogDensity { get; }
        float FogScale { get; }
        bool EnableFog { get; }

        Color BackgroundColor { get; }
        Texture BackgroundImage { get; }
        float BackgroundImageWidth { get; }
        float BackgroundImageHeight { get; }

        IGraphicsManagerPackage GraphicsManagerPackage { get; }
    }
}
