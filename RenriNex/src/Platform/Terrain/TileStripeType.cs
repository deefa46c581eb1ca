/*
 * Enumerates tile stripe pieces: side caps, straight tiles per side, eight angular corners named
 * by the sides they join, and top and bottom caps listed last.
 */
namespace RenriNex.Platform.Terrain
{
    public enum TileStripeType
    {
        None,
        CapLeft,
        CapRight,
        TileTop,
        TileBottom,
        TileLeft,
        TileRight,
        AngularLeftToTop,
        AngularTopToRight,
        AngularRightToBottom,
        AngularBottomToLeft,
        AngularLeftToBottom,
        AngularBottomToRight,
        AngularRightToTop,
        AngularTopToLeft,
        CapTop,
        CapBottom,
    }
}
