/*
 * Holds eight public Bounds fields named for four sides and four corners, with no behaviour of its
 * own.
 */
namespace RenriNex.Mathematics.Geometry
{
    public class BoundsBorders
    {
        public Bounds Left;
        public Bounds Right;
        public Bounds Top;
        public Bounds Bottom;
        public Bounds LeftTop;
        public Bounds RightBottom;
        public Bounds LeftBottom;
        public Bounds RightTop;
    }
}
