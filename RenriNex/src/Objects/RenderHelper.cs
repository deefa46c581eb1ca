/*
 * Dims everything outside the camera's viewport by drawing a semi-transparent black frame around
 * the viewport square from -1 to +1. Each vertex is built in viewport coordinates at a single
 * depth and then mapped back through the inverse camera transform before drawing.
 */
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Mathematics;

namespace RenriNex.Objects
{
  /// <summary>
  /// Вспомогательный класс для для отрисовки.
  /// </summary>
  public static class RenderHelper
  {
    public static void RenderCameraShadow(Canvas canvas, CameraPerspective camera)
    {
      var c = camera;
      if (c == null) return;
      c.Apply();

      // An alpha of 192 out of 255 darkens the area outside the viewport by about 75%.
      var color = new Color(0, 0, 0, 192);
      // Maps the viewport-space vertices below back through the camera transform into the space
      // the canvas draws in.
      var matrix = c.Transform.Inverse();

      // The projected depth of the scene origin, so the whole frame lies in the plane through that
      // point.
      var z = (Vector.Empty * c.SceneToViewPortTransform).z;
      float x0 = -1.0f;
      float y0 = -1.0f;
      float x1 = +1.0f;
      float y1 = +1.0f;
      // Pushes the outer edges far past any screen, so the frame reaches well beyond the visible
      // area.
      float size = 1e10f;

      // Twelve triangles: two for each band left, right, below and above the square, plus one per
      // corner joining the ends of two neighbouring bands.
      canvas.DrawTriangles(color, new[]
        {
          new Vector(x0 - size, y0, z) * matrix, new Vector(x0, y0, z) * matrix, new Vector(x0, y1, z) * matrix,
          new Vector(x0 - size, y0, z) * matrix, new Vector(x0, y1, z) * matrix, new Vector(x0 - size, y1, z) * matrix,
          new Vector(x0 - size, y0, z) * matrix, new Vector(x0, y0 - size, z) * matrix, new Vector(x0, y0, z) * matrix, 
          new Vector(x0 - size, y1, z) * matrix, new Vector(x0, y1 + size, z) * matrix, new Vector(x0, y1, z) * matrix,
          new Vector(x1 + size, y0, z) * matrix, new Vector(x1, y0, z) * matrix, new Vector(x1, y1, z) * matrix,
          new Vector(x1 + size, y0, z) * matrix, new Vector(x1, y1, z) * matrix, new Vector(x1 + size, y1, z) * matrix,
          new Vector(x1 + size, y0, z) * matrix, new Vector(x1, y0 - size, z) * matrix, new Vector(x1, y0, z) * matrix,
          new Vector(x1 + size, y1, z) * matrix, new Vector(x1, y1 + size, z) * matrix, new Vector(x1, y1, z) * matrix,
          new Vector(x0, y0, z) * matrix, new Vector(x0, y0 - size, z) * matrix, new Vector(x1, y0 - size, z) * matrix,
          new Vector(x0, y0, z) * matrix, new Vector(x1, y0 - size, z) * matrix, new Vector(x1, y0, z) * matrix,
          new Vector(x0, y1, z) * matrix, new Vector(x0, y1 + size, z) * matrix, new Vector(x1, y1 + size, z) * matrix,
          new Vector(x0, y1, z) * matrix, new Vector(x1, y1 + size, z) * matrix, new Vector(x1, y1, z) * matrix
        });
    }
  }
}
