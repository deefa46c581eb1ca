/*
 * Fill output: meshes, optimised bounds, and calculation data that starts as a fresh
 * TerrainFillCalcData.
 */
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Terrain
{
    public class TerrainFillResult
    {
        public Bounds OptimizeBounds;

        public MeshData[] Meshes;
        public TerrainFillCalcData CalcData = new TerrainFillCalcData();

    }
}
