/*
 * Declares a tracked hand that returns a Vector position for each HandMarkers point.
 */
using RenriNex.Mathematics;

namespace RenriNex.Platform.Input
{
    public interface IHand
    {
        Vector GetMarker(HandMarkers marker);
    }
}
