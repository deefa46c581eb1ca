/*
 * Hook invoked with MotionArgs after motion handling.
 */
namespace RenriNex.Objects.Models.Scripting
{
    public interface IAfterMotionBehavior
    {
        void AfterMotion(MotionArgs e);
    }
}
