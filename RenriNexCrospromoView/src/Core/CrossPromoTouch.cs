/*
 * One touch sample: an opaque Id, its phase, and screen position.
 */
namespace RenriNex.CrospromoView.Core
{
    public class CrossPromoTouch
    {
        public object Id;
        public CrossPromoTouchState State;
        public float X;
        public float Y;
    }
}
