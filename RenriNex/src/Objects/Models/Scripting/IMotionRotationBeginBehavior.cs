/*
 * Hook called when a rotation gesture begins.
 */
namespace RenriNex.Objects.Models.Scripting
{
    public interface IMotionRotationBeginBehavior
    {
        void MotionRotationBegin(MotionRotationArgs e);
    }
}
