/*
 * Plain data holders for pointer input: mouse position with a pressed flag, and per-pointer id,
 * motion type, and raw and scaled coordinates.
 */
namespace RenriNex.Objects
{
    public class MouseMotionState
    {
        public bool Pressed;
        public float X;
        public float Y;
    }

    public class PointerMotionState
    {
        public int Id;
        public MotionType State;
        public float X;
        public float Y;
        public float ScaledX;
        public float ScaledY;
    }
}
