/*
 * Callback raised when an upward move gesture starts.
 */
using RenriNex.Objects.Models.Scripting;

namespace RenriNex.Objects.Scripting
{
    public interface IGestureDetectorStartMoveTop : IGestureDetectorBehavior
    {
        void StartMoveTop();
    }
}
