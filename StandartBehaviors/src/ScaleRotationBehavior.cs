/*
 * Attaches to a VisualObject and receives the begin, move and end callbacks of both scale and
 * rotation motions. Every handler body is empty, so these motion events reach the behavior without
 * changing scale, rotation or any other state of the object.
 */
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Scripting;

namespace StandartBehaviors
{
    public class ScaleRotationBehavior:Behavior<VisualObject>,IMotionScaleBeginBehavior,IMotionScaleMoveBehavior,IMotionScaleEndBehavior,IMotionRotationBeginBehavior,IMotionRotationMoveBehavior,IMotionRotationEndBehavior
    {
        public ScaleRotationBehavior()
        {
            
        }

        public void MotionScaleMove(MotionScaleArgs e)
        {
            
        }

        public void MotionScaleBegin(MotionScaleArgs e)
        {
            
        }

        public void MotionScaleEnd(MotionScaleArgs e)
        {
            
        }

        public void MotionRotationBegin(MotionRotationArgs e)
        {
            
        }

        public void MotionRotationEnd(MotionRotationArgs e)
        {
            
        }

        public void MotionRotationMove(MotionRotationArgs e)
        {
            
        }
    }
}
