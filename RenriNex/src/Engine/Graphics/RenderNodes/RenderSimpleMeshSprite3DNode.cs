/*
 * A render node that only holds a mesh sprite, created together with the node, and adds no
 * behaviour of its own to RenderNodeBase.
 */
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;
using RenriNex.Platform.Rendering.Effects;
using RenriNex.Utilities;

namespace RenriNex.Engine.Graphics.RenderNodes
{
  public class RenderSimpleMeshSprite3DNode : RenderNodeBase
  {
    public MeshSprite3D RenderSprite = new MeshSprite3D();
  }
}
