/*
 * Callback raised when a rightward move gesture starts.
 */
using RenriNex.Objects.Models.Scripting;

namespace RenriNex.Objects.Scripting
{
    public interface IGestureDetectorStartMoveRight : IGestureDetectorBehavior
    {
        void StartMoveRight();
    }
}
