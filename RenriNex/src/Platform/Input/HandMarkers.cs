/*
 * Enumerates the hand points for which an IHand returns a Vector position.
 */
namespace RenriNex.Platform.Input
{
    public enum HandMarkers
    {
        Center,
        Thumb,
        Index,
        IndexFingerProximal,
        IndexFingerMetacarpal
    }
}
