/*
 * Callback raised when an upward move gesture ends.
 */
using RenriNex.Objects.Models.Scripting;

namespace RenriNex.Objects.Scripting
{
    public interface IGestureDetectorEndMoveTop : IGestureDetectorBehavior
    {
        void EndMoveTop();
    }
}
