/*
 * Image pivot and size pair used to configure a terrain mesh type.
 */
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Terrain
{
    public class SurfaceMeshImage
    {
        public Vector2 Pivot;
        public Vector2 Size;
    }
}
