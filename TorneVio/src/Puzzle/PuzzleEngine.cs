/*
 * Builds a grid of puzzle pieces at load. It searches the scene, hidden children included, for the
 * object driven by a PuzzleModule behavior. It then clones that object once per grid cell and
 * keeps the clones in puzzleModules. Nothing happens when no such object exists, and Update does
 * no work.
 */
using System.Collections.Generic;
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

namespace TorneVio.Puzzle
{
    [GenerateBooster]
    public class PuzzleEngineShared : BehaviorOptions
    {
        [BranoniaDefaultValue("4")]
        public int Columns { get; set; }
        [BranoniaDefaultValue("4")]
        public int Rows { get; set; }
        public int ImageWidth { get; set; }
        public int ImageHeight { get; set; }

    }
    public class PuzzleEngine : Behavior<GameScene, PuzzleEngineShared>, ILoadBehavior, IUpdateBehavior
    {
        public Mesh2D puzzleModule;
        public List<Mesh2D> puzzleModules = new List<Mesh2D>();
        public void Load(LoadArgs e)
        {
            Scene.Foreach(o => 
            {
                // Every match overwrites the field, so the last object visited wins; a match that
                // is not a Mesh2D leaves the field null.
                if( o is VisualObject && (o as VisualObject).BehaviorInstance is PuzzleModule)
                {
                    puzzleModule = o as Mesh2D;
                }
            }, ForeachMode.HiddenChilds);
            if (puzzleModule == null)
                return;

            int rows = Options.Rows;
            int columns = Options.Columns;

            int width = Options.ImageWidth;
            int height = Options.ImageHeight;

            // Columns and Rows must be nonzero, since integer division by zero throws here.
            int tileWidth = width / columns;
            int tileHeight = height / rows;

            for (int i = 0; i < columns; i++)
            {
                for (int j = 0; j < rows; j++)
                {
                    // With the default 4 by 4 grid this adds 16 clones beside the template; a
                    // clone that is not a Mesh2D is stored as null.
                    Mesh2D module = puzzleModule.AddClone() as Mesh2D;
                    puzzleModules.Add(module);
                }
            }
        }

        public void Update(UpdateArgs e)
        {
        }
    }
}
