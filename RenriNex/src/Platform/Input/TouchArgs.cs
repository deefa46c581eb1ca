using RenriNex.Mathematics;
using RenriNex.Objects;

namespace RenriNex.Platform.Input
{
    /// <summary>
    /// A raw touch event pushed by the platform: what happened and where, in screen pixels.
    /// </summary>
    public class TouchArgs
    {
        public int Id;
        public MotionType MotionType;
        public Vector Position;
        public float ScreenWidth;
        public float ScreenHeight;

        /// <summary>
        /// The position as a fraction of the screen; a screen of no size gives the raw position.
        /// </summary>
        public Vector GetNormalizedPosition()
        {
            if (ScreenWidth <= 0 || ScreenHeight <= 0)
                return Position;
            return new Vector(Position.x / ScreenWidth, Position.y / ScreenHeight);
        }
    }
}
