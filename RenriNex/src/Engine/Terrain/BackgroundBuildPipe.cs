/*
 * Prepares a pipe-layer spline for the stripe builder. Load reads the layer's pipe options and
 * tile frames, turns them into four width configurations and two physics flags, and sets Valid to
 * false when the options, the points or the top tile are missing. Execute pushes those settings
 * into the builder, builds from the captured points and packs the meshes, plus physics edges if
 * requested, into Result. Load must run first, because Execute reads only the fields Load fills.
 */
namespace RenriNex.Engine.Terrain
{
    #region Using Directives

    using System.Collections.Generic;
    using System.Linq;
    using RenriNex.Mathematics;
    using RenriNex.Objects.Models;
    using RenriNex.Objects.Models.Entities;
    using RenriNex.Objects.Models.Resources;
    using RenriNex.Platform.Terrain;

    #endregion

    public class BackgroundBuildPipe : BackgroundBuildTask
    {
        /// <summary>
        /// Captured with orientation testing on, so a reversed spline arrives with its points
        /// reordered and its left and right widths swapped.
        /// </summary>
        private SplineData _spline;
        private WidthConfig _top;
        private WidthConfig _bottom;
        private WidthConfig _left;
        private WidthConfig _right;
        private bool _platformPhysics;
        private bool _createPhysics;

        public override void Load(Spline spline)
        {
            var options = spline.GetLayer().LayerOptions as LayerPipesOptions;

            if (options == null)
            {
                Valid = false;

                return;
            }

            // Splines with fewer than two points are rejected before any point data is captured.
            if (spline.Points.Count < 2)
            {
                Valid = false;

                return;
            }

            _spline = new SplineData(spline, true);

            var indexer = TerrainTilesIndexer.Create(options);

            _platformPhysics = indexer.PlatformPhysics;

            var top = indexer.TileTop.Tile;
            // Bottom, left and right fall back to the top tile when absent, so only the top tile
            // is required, as checked below.
            var bottom = indexer.TileBottom.Tile ?? top;
            var left = indexer.TileLeft.Tile ?? top;
            var right = indexer.TileRight.Tile ?? top;

            _createPhysics = options.CreatePhisics;

            if (top == null)
            {
                Valid = false;

                return;
            }

            var scaleY = options.StripeScaleY;
            var scaleX = options.StripeScaleX;

            // Top and bottom split the frame height at the pivot in opposite order. For FrameSizeY
            // 64, PivotY 16 and scaleY 1, top gets in 48 and out 16, bottom gets in 16 and out 48,
            // and both take FrameSizeX times scaleX as span.
            _top = new WidthConfig((top.FrameSizeY - top.PivotY) * scaleY, top.PivotY * scaleY, top.FrameSizeX * scaleX);
            _bottom = new WidthConfig(bottom.PivotY * scaleY, (bottom.FrameSizeY - bottom.PivotY) * scaleY, bottom.FrameSizeX * scaleX);

            // Side tiles swap frame axes: the X size around PivotX gives the thickness, still
            // scaled by scaleY, and the Y size times scaleX gives the span, so they are treated as
            // turned a quarter.
            _left = new WidthConfig((left.FrameSizeX - left.PivotX) * scaleY, left.PivotX * scaleY, left.FrameSizeY * scaleX);
            _right = new WidthConfig(right.PivotX * scaleY, (right.FrameSizeX - right.PivotX) * scaleY, right.FrameSizeY * scaleX);
            Valid = true;
        }

        public override void Execute(ITerrainStripeBuilder builder)
        {
            var meshes = new List<TerrainMesh>();
            // Defaults to an empty array, so Result.Edges is never null for pipes, even when
            // physics is off.
            var edges = new Vector2[0][];

            builder.SetConfig(TerrainStripeConfigType.Top, _top.InWidth, _top.OutWidth, _top.Width);
            builder.SetConfig(TerrainStripeConfigType.Bottom, _bottom.InWidth, _bottom.OutWidth, _bottom.Width);
            builder.SetConfig(TerrainStripeConfigType.Left, _left.InWidth, _left.OutWidth, _left.Width);
            builder.SetConfig(TerrainStripeConfigType.Right, _right.InWidth, _right.OutWidth, _right.Width);
            builder.SetFlipReversed(false);
            // Platform physics limits collision to the top side; otherwise all sides collide.
            builder.SetPhysics(_platformPhysics ? TerrainPhysicsMode.Top : TerrainPhysicsMode.All);
            builder.SetTilesConfig(TerrainTilesConfig.Pipes);
            builder.Build(_spline.StripePoints, 1, _spline.Closed);

            var result = builder.GetResult();

            // Mesh type stays a raw integer here and is cast back to a tile stripe type when
            // applied. Z is 0 because the layer depth is added later.
            for (int i = 0, count = result.MeshesCount; i < count; i++)
            {
                meshes.Add(new TerrainMesh()
                           {
                               Type = result.GetMeshType(i),
                               Vertices = result.GetVertices(i),
                               Indices = result.GetIndices(i),
                               Z = 0
                           });
            }

            // Edges are taken from the builder only after Build, and only when the layer asks for
            // physics.
            if (_createPhysics)
            {
                edges = builder.GetEdges();
            }

            Result = new TerrainResult()
                     {
                         Meshes = meshes.ToArray(),
                         Edges = edges
                     };
        }
    }
}
