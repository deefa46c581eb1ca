/*
 * Supplies fixed scene graphics settings: white ambient light, fog switched off with zero start,
 * density and scale, and a black background with no image and zero image size.
 */
using RenriNex.Engine.Graphics;
using RenriNex.Mathematics;

namespace RenriNex.Objects
{
  public class DummyGraphicsManagerScene : IGraphicsManagerScene
  {
    /// <summary>
    /// One shared instance; every value except GraphicsManagerPackage is a constant.
    /// </summary>
    public static DummyGraphicsManagerScene Instance = new DummyGraphicsManagerScene();
    public Color AmbientColor => Color.White;
    public Color FogColor => Color.White;
    public float FogStart => 0;
    public float FogDensity => 0;
    public float FogScale => 0;
    public bool EnableFog => false;
    public Color BackgroundColor => Color.Black;
    public Texture BackgroundImage => null;
    public float BackgroundImageWidth => 0;
    public float BackgroundImageHeight => 0;
    /// <summary>
    /// Settable, so a caller can give this scene a different package.
    /// </summary>
    public IGraphicsManagerPackage GraphicsManagerPackage { get; set; } = new DummyGraphicsManagerPackage();
  }
}
