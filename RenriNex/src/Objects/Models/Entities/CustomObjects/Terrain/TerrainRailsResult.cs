/*
 * Rails output: the generated mesh array, null until assigned.
 */
namespace RenriNex.Objects.Models.Entities.CustomObjects.Terrain
{
    public class TerrainRailsResult
    {
        public RailsMeshData[] Meshes;
    }
}
