/*
 * Callback raised when a leftward move gesture starts.
 */
using RenriNex.Objects.Models.Scripting;

namespace RenriNex.Objects.Scripting
{
    public interface IGestureDetectorStartMoveLeft : IGestureDetectorBehavior
    {
        void StartMoveLeft();
    }
}
