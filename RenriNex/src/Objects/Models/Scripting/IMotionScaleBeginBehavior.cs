/*
 * Hook called when a scale gesture begins.
 */
namespace RenriNex.Objects.Models.Scripting
{
    public interface IMotionScaleBeginBehavior
    {
        void MotionScaleBegin(MotionScaleArgs e);
    }
}
