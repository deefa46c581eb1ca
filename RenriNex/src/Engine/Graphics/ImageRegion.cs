/*
 * Stores the four corners of a bounds rectangle with y pointing up, so top comes from Max.y:
 * bounds (0,0,1,1) give LeftTop (0,1) and RightBottom (1,0).
 */
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;

namespace RenriNex.Engine.Graphics
{
    public class ImageRegion
    {
        public Vector LeftTop;
        public Vector RightTop;
        public Vector LeftBottom;
        public Vector RightBottom;

        public ImageRegion(Bounds value)
        {
            LeftTop = new Vector(value.Min.x, value.Max.y);
            RightTop = new Vector(value.Max.x, value.Max.y);
            LeftBottom = new Vector(value.Min.x, value.Min.y);
            RightBottom = new Vector(value.Max.x, value.Min.y);
        }
    }
}
