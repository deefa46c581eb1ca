/*
 * Draws a debug water surface. Each Render call refills one shared parameter set with the built-in
 * water diffuse and normal textures, an empty reflection texture, and the camera's view and
 * projection. It then has the lazily created water geometry build its grid for the current
 * arguments and draw it with those parameters.
 */
using System;
using RenriNex.Engine.Graphics;
using RenriNex.Mathematics;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;
using RenriNex.Platform.Rendering.Effects;
using RenriNex.Utilities;

namespace RenriNex.Engine.Graphics.DebugRender
{
  public class DebugRenderSea : DebugRenderObject
  {
    public WaterEffectParameters Parameters = new WaterEffectParameters();

    public Lazy<WaterGeometry> WaterGeometry = new Lazy<WaterGeometry>((Func<WaterGeometry>) (() => new WaterGeometry()));

    public override void Render(DebugRenderArgs e)
    {
      this.Parameters.DiffuseMap = GraphicsManager.BuidInWaterDiffuse.RenderTexture;
      this.Parameters.NormalMap = GraphicsManager.BuidInWaterNormal.RenderTexture;
      this.Parameters.ReflectionMap = PlatformFacade.EmptyTexture;
      this.Parameters.View = e.Camera.GetViewTransform();
      this.Parameters.Projection = e.Camera.ProjectionLink.Value;
      this.Parameters.Normals = Matrix.Identity;
      this.WaterGeometry.Value.GenerateGrid(e);
      this.WaterGeometry.Value.Render(this.Parameters);
    }
  }
}
