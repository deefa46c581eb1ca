/*
 * Holds one frame's accumulated movement, the recognizer's clock at that frame, and the frame's
 * length.
 */
using RenriNex.Mathematics;

namespace StandartBehaviors.SystemBehaviors
{
    public class VelocityInfo
    {
        public Vector Offset;
        public float Time;
        public float TimeDelta;

        public VelocityInfo()
        {

        }
    }
}
