/*
 * Surface output: the meshes, plus freshly created calculation data.
 */
namespace RenriNex.Objects.Models.Entities.CustomObjects.Terrain
{
    public class TerrainSurfaceResult
    {
        public SurfaceMeshData[] Meshes;
        public TerrainSurfaceCalcData CalcData = new TerrainSurfaceCalcData();
    }
}
