/*
 * Hook called when a scale gesture ends.
 */
namespace RenriNex.Objects.Models.Scripting
{
    public interface IMotionScaleEndBehavior
    {
        void MotionScaleEnd(MotionScaleArgs e);
    }
}
