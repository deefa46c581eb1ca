/*
 * Lists four corner positions: bottom-left, top-left, top-right, bottom-right.
 */
namespace TorneVio
{
    public enum MagnetPosition
    {
        BottomLeft,
        TopLeft,
        TopRight,
        BottomRight
    }
}
