/*
 * Redirects motion using an InputCache together with MotionArgs.
 */
namespace RenriNex.Objects.Models.Scripting
{
    public interface IMotionRedirectBehavior
    {
        void RedirectMotion(InputCache input, MotionArgs e);
    }
}
