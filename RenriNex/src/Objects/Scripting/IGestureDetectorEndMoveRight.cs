/*
 * Callback raised when a rightward move gesture ends.
 */
using RenriNex.Objects.Models.Scripting;

namespace RenriNex.Objects.Scripting
{
    public interface IGestureDetectorEndMoveRight : IGestureDetectorBehavior
    {
        void EndMoveRight();
    }
}
