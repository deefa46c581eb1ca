/*
 * Gives the owning Mesh2D a fixed mesh at load: twenty vertices left at their array default values
 * and a constant index list, passed together through SetMeshData. Update does nothing.
 */
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects;
using RenriNex.Core;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Platform;
using RenriNex.Platform.Sound;
using RenriNex.Objects.Models.Components;
using RenriNex.Platform.Rendering;

namespace TorneVio.Puzzle
{
    [GenerateBooster]
    public class PuzzleModuleShared : BehaviorOptions
    {

    }

    public class PuzzleModule : Behavior<Mesh2D, PuzzleModuleShared>, ILoadBehavior, IUpdateBehavior
    {
        private RenderVertexModel[] vertices;
        private ushort[] indexes;
        public void Load(LoadArgs e)
        {
            vertices = new RenderVertexModel[20];
            // Fifty-four indices form eighteen triangles, and every index stays within 0 to 19,
            // matching the twenty-slot vertex array.
            indexes = new ushort[] { 0, 1, 19, 1, 2, 3, 1, 3, 4, 1, 4, 7, 1, 7, 19, 7, 13, 19, 13, 16, 19, 19, 16, 18, 16, 17, 18, 4, 5, 6, 4, 6, 7, 7, 8, 12, 7, 12, 13, 8, 9, 12, 9, 10, 12, 10, 11, 12, 13, 14, 16, 14, 15, 16 };
            Sender.SetMeshData(vertices, indexes);
        }

        public void Update(UpdateArgs e)
        {
        }
    }
}
