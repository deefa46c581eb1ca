/*
 * Per-motion hook for behaviors that takes MotionArgs.
 */
namespace RenriNex.Objects.Models.Scripting
{
    public interface IMotionBehavior
    {
        void Motion(MotionArgs e);
    }
}
