/*
 * Rail mesh pieces, a straight tile or a crossing; None is the default.
 */
namespace RenriNex.Objects.Models.Entities.CustomObjects.Terrain
{
    public enum RailsMeshType
    {
        None,
        Tile,
        Cross
    }
}
