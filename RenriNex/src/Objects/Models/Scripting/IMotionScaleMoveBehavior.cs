/*
 * Hook called while a scale gesture moves.
 */
namespace RenriNex.Objects.Models.Scripting
{
    public interface IMotionScaleMoveBehavior
    {
        void MotionScaleMove(MotionScaleArgs e);
    }
}
