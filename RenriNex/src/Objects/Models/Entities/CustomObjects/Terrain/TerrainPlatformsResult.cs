/*
 * Platform output: the meshes, plus freshly created calculation data.
 */
namespace RenriNex.Objects.Models.Entities.CustomObjects.Terrain
{
    public class TerrainPlatformsResult
    {
        public PlatformMeshData[] Meshes;
        public TerrainPlatformsCalcData CalcData = new TerrainPlatformsCalcData();
    }
}
