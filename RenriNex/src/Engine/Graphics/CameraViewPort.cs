/*
 * Screen-space camera that works in viewport pixels. Projection is the identity, bounds are the
 * viewport rectangle and zoom is fixed at 1, while GetMatrix does all the mapping.
 */
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Platform;

namespace RenriNex.Engine.Graphics
{
    public class CameraViewPort : CameraBase
    {
        public override Vector SceneToXY(Vector sceneCoords, float z = 0)
        {
            return sceneCoords;
        }

        public override Bounds GetBoundsProjection(float z = 0)
        {
            return new Bounds(0, 0, ViewPortWidth, ViewPortHeight);
        }

        public override float CalcZoom()
        {
            return 1;
        }

        protected override Matrix GetMatrix()
        {
            // Maps pixels to clip space with y pointing down: for width 800, x 0 becomes -1 and x
            // 800 becomes 1, and y 0 becomes 1 while y at the full height becomes -1. Z is scaled
            // to 0.
            var res = Matrix.CreateScaling(2f / ViewPortWidth, -2f / ViewPortHeight, 0) *
            Matrix.CreateTranslate(-1, 1);
            return res;
        }

        protected override Matrix GetViewMatrix()
        {
            return Matrix.Identity;
        }

        protected override Matrix GetProjectionMatrix()
        {
            return Matrix.Identity;
        }
    }
}
