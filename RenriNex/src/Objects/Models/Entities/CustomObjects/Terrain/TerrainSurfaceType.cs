/*
 * Terrain surface sides; Bottom is 2 here but Left is 2 in SurfaceMeshType, so numbers don't carry
 * over between them.
 */
namespace RenriNex.Objects.Models.Entities.CustomObjects.Terrain
{
    public enum TerrainSurfaceType
    {
        None,
        Top,
        Bottom,
        Left,
        Right
    }
}
