/*
 * Callback for a held upward move, given its distance.
 */
using RenriNex.Objects.Models.Scripting;

namespace RenriNex.Objects.Scripting
{
    public interface IGestureDetectorHoldMoveTop : IGestureDetectorBehavior
    {
        void HoldMoveTop(float distance);
    }
}
