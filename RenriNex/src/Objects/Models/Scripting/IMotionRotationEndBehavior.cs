/*
 * Hook called when a rotation gesture ends.
 */
namespace RenriNex.Objects.Models.Scripting
{
    public interface IMotionRotationEndBehavior
    {
        void MotionRotationEnd(MotionRotationArgs e);
    }
}
