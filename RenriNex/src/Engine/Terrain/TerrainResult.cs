/*
 * Output of one background task: meshes to render, plus physics edge polylines, which may be empty
 * or null.
 */
namespace RenriNex.Engine.Terrain
{
    #region Using Directives

    using RenriNex.Mathematics;
    using RenriNex.Objects.Models.Entities;
    using RenriNex.Objects.Models.Resources;
    using RenriNex.Platform.Terrain;

    #endregion

    public class TerrainResult
    {
        public TerrainMesh[] Meshes;
        public Vector2[][] Edges;
    }
}
