/*
 * Holds a camera's scene-to-screen mapping. Subclasses supply a combined matrix, a view matrix and
 * a projection matrix, and Apply turns them into forward and inverse transforms. These include a
 * version that maps onto a pixel viewport of ViewPortWidth by ViewPortHeight. Every conversion and
 * bounds member reads the matrices cached by the last Apply. The viewport size must therefore be
 * set and Apply called before those members give meaningful results, and again after the camera or
 * viewport changes. Apply also pushes the view and projection into ViewLink and ProjectionLink.
 */
using RenriNex.Platform;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Platform.Rendering.Effects;

namespace RenriNex.Engine.Graphics
{
  public abstract class CameraBase
  {
    private Matrix _transformMatrix = default(Matrix);
    private Matrix _transformWithViewPortMatrix = default(Matrix);
    private Matrix _untransformWithViewPortMatrix = default(Matrix);
    private Matrix _transformView = default(Matrix);
    private Matrix _untransformView = default(Matrix);
    public abstract float CalcZoom();

    public bool FlipY;

    public abstract Vector SceneToXY(Vector sceneCoords, float z = 0);
    public abstract Bounds GetBoundsProjection(float z = 0);

    protected Bounds FrustumBounds = new Bounds();

    public float ViewPortWidth { get; set; }
    public float ViewPortHeight { get; set; }

    public Vector ViewPortToScene(Vector viewPortCoords)
    {
      return Matrix.Transform(viewPortCoords, _untransformWithViewPortMatrix);
    }
    public Vector SceneToViewPort(Vector sceneCoords)
    {
      return Matrix.Transform(sceneCoords, _transformWithViewPortMatrix);
    }
    /// <summary>
    /// Keeps the x and y of a screen position and replaces its z with the viewport depth of a scene
    /// reference point, so a later unprojection lands at that point's depth.
    /// </summary>
    public Vector UpdateViewPortZ(Vector screenPosition, Vector sceneZOrigin)
    {
      var z = SceneToViewPort(sceneZOrigin).z;
      screenPosition.z = z;
      return screenPosition;
    }

    /// <summary>
    /// Unprojects a screen position at the depth of sceneZOrigin: it does what UpdateViewPortZ does
    /// and then maps the result back to scene space.
    /// </summary>
    public Vector ViewPortToScene(Vector screenPosition, Vector sceneZOrigin)
    {
      var z = SceneToViewPort(sceneZOrigin).z;
      screenPosition.z = z;
      return ViewPortToScene(screenPosition);
    }

    public Vector[] ViewPortToScene(Vector[] viewPortCoords)
    {
      return _untransformWithViewPortMatrix.TransformVectors(viewPortCoords);
    }
    public Vector[] SceneToViewPort(Vector[] sceneCoords)
    {
      return _transformWithViewPortMatrix.TransformVectors(sceneCoords);
    }



    /// <summary>
    /// The scene-space rectangle seen at the depth of the scene point Vector.Empty. The four
    /// corners (±1, ±1) of the space that Transform maps into are taken back through its inverse
    /// and collected into a new Bounds.
    /// </summary>
    public virtual Bounds ImplictBounds 
    {
      get
      {
        var bounds = new Bounds();
        var ZView = (Vector.Empty * SceneToViewPortTransform).z;
        var backTransform = Transform.Inverse();
        bounds.Test(new Vector(-1, -1, ZView) * backTransform);
        bounds.Test(new Vector(-1, 1, ZView) * backTransform);
        bounds.Test(new Vector(1, 1, ZView) * backTransform);
        bounds.Test(new Vector(1, -1, ZView) * backTransform);
        return bounds;
      }
    }

    /// <summary>
    /// Works like ImplictBounds, but with corners at ±1.2, a 20 percent margin on each side. The
    /// result is written into the FrustumBounds field, which is cleared and refilled on every read.
    /// </summary>
    public virtual Bounds Bounds
    {
      get
      {
        FrustumBounds.Clear();
        var ZView = (Vector.Empty * SceneToViewPortTransform).z;
        var backTransform = Transform.Inverse();
        FrustumBounds.Test(new Vector(-1.2f, -1.2f, ZView) * backTransform);
        FrustumBounds.Test(new Vector(-1.2f, 1.2f, ZView) * backTransform);
        FrustumBounds.Test(new Vector(1.2f, 1.2f, ZView) * backTransform);
        FrustumBounds.Test(new Vector(1.2f, -1.2f, ZView) * backTransform);
        return FrustumBounds;
      }
    }
    public Matrix Transform { get; private set; }
    public Matrix UnTransform { get; private set; }
    public Matrix ViewPortToSceneTransform { get; set; }
    public Matrix SceneToViewPortTransform { get; set; }
    /// <summary>
    /// The view and projection of the last Apply, shared by reference with effect parameters.
    /// </summary>
    public MatrixLink ViewLink { get; } = new MatrixLink();
    public MatrixLink ProjectionLink { get; } = new MatrixLink();
    public Matrix GetViewTransform()
    {
      return _transformView;
    }
    public Matrix GetViewUnTransform()
    {
      return _untransformView;
    }

    protected abstract Matrix GetMatrix();
    protected abstract Matrix GetViewMatrix();
    protected abstract Matrix GetProjectionMatrix();

    public void Apply()
    {
      _transformMatrix = GetMatrix();

      // Steps are composed in this order: camera matrix, Y flip, shift by (1,1), scale by half the
      // viewport. Taken in that order, normalized (-1, 1) becomes (-1, -1), then (0, 0), then
      // pixel (0, 0). Normalized (1, -1) becomes (1, 1), then (2, 2), then (ViewPortWidth,
      // ViewPortHeight), so y grows downward on screen.
      _transformWithViewPortMatrix = Matrix.Identity;
      _transformWithViewPortMatrix *= GetMatrix();
      _transformWithViewPortMatrix *= Matrix.CreateScaling(1, -1);
      _transformWithViewPortMatrix *= Matrix.CreateTranslate(1, 1);
      _transformWithViewPortMatrix *= Matrix.CreateScaling(0.5f * ViewPortWidth, 0.5f * ViewPortHeight);
      
      // A zero ViewPortWidth or ViewPortHeight makes the last scale singular, so this inverse and
      // every ViewPortToScene result depend on both being non-zero.
      _untransformWithViewPortMatrix = _transformWithViewPortMatrix.Inverse();

      ViewPortToSceneTransform = _untransformWithViewPortMatrix;
      SceneToViewPortTransform = _transformWithViewPortMatrix;
      Transform = _transformMatrix;

      _transformView = GetViewMatrix();
      _untransformView = _transformView.Inverse();
      ViewLink.Value = _transformView;
      ProjectionLink.Value = GetProjectionMatrix();
      UnTransform = Transform.Inverse();
    }
  }
}
