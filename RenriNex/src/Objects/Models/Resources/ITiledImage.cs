/*
 * Describes an image split into a grid of tiles, with per-axis tile counts and float offsets, and
 * a GetWriteBounds query.
 */
using RenriNex.Mathematics.Geometry;

namespace RenriNex.Objects.Models.Resources
{
    public interface ITiledImage
    {
        int TilesCountX { get; }
        int TilesCountY { get; }

        float TilesOffsetX { get; }
        float TilesOffsetY { get; }

        Bounds GetWriteBounds();
    }
}
