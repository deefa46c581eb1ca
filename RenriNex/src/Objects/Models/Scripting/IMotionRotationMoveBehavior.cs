/*
 * Hook called while a rotation gesture moves.
 */
namespace RenriNex.Objects.Models.Scripting
{
    public interface IMotionRotationMoveBehavior
    {
        void MotionRotationMove(MotionRotationArgs e);
    }
}
