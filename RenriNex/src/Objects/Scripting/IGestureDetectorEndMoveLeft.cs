/*
 * Callback raised when a leftward move gesture ends.
 */
using RenriNex.Objects.Models.Scripting;

namespace RenriNex.Objects.Scripting
{
    public interface IGestureDetectorEndMoveLeft : IGestureDetectorBehavior
    {
        void EndMoveLeft();
    }
}
