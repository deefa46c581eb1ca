/*
 * Pipe output: the generated meshes, plus calculation data created together with the result.
 */
namespace RenriNex.Objects.Models.Entities.CustomObjects.Terrain
{
    public class TerrainPipesResult
    {
        public PipeMeshData[] Meshes;
        public TerrainPipeCalcData CalcData = new TerrainPipeCalcData();
    }
}
