/*
 * Hook invoked with GestureArgs when a gesture arrives.
 */
namespace RenriNex.Objects.Models.Scripting
{
    public interface IGesturesBehavior
    {
        void Gesture(GestureArgs e);
    }
}
