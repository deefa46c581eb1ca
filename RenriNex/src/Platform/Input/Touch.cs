using RenriNex.Mathematics;

namespace RenriNex.Platform.Input
{
    /// <summary>
    /// One pointer on the touch screen; its position is a fraction of the screen (0..1, y down).
    /// </summary>
    public class Touch
    {
        public Touch()
        {
        }

        public Touch(float x, float y)
        {
            PercentPosition = new Vector(x, y);
        }

        public Vector PercentPosition;
    }
}
