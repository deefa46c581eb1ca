/*
 * Callback for a held leftward move, given its distance.
 */
using RenriNex.Objects.Models.Scripting;

namespace RenriNex.Objects.Scripting
{
    public interface IGestureDetectorHoldMoveLeft : IGestureDetectorBehavior
    {
        void HoldMoveLeft(float distance);
    }
}
