/*
 * Callback for a held rightward move, given its distance.
 */
using RenriNex.Objects.Models.Scripting;

namespace RenriNex.Objects.Scripting
{
    public interface IGestureDetectorHoldMoveRight : IGestureDetectorBehavior
    {
        void HoldMoveRight(float distance);
    }
}
