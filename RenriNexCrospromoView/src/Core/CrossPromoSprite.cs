/*
 * Per-draw sprite data: a screen rectangle, a texture rectangle whose Tw and Th default to 1, and
 * a packed color.
 */
namespace RenriNex.CrospromoView.Core
{
    public class CrossPromoSprite
    {
        public float X;
        public float Y;
        public float W;
        public float H;
        public float Tx;
        public float Ty;
        public float Tw = 1;
        public float Th = 1;
        public uint Color;
    }
}
