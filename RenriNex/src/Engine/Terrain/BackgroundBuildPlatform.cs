/*
 * Turns a spline on a platform layer into stripe meshes and optional physics edges. Load runs
 * first: it checks the layer options, caches the spline data and the tile-derived widths, and sets
 * Valid. Execute later feeds those cached values into a shared ITerrainStripeBuilder, copies the
 * clipper result into TerrainMesh objects and stores them with the edges in Result. No field is
 * assigned when Load rejects the spline, so callers must check Valid before calling Execute.
 */
using System.Collections.Generic;
using System.Linq;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Resources;
using RenriNex.Platform.Terrain;

namespace RenriNex.Engine.Terrain
{
    public class BackgroundBuildPlatform : BackgroundBuildTask
    {
        private SplineData _spline;
        private WidthConfig _top;
        private WidthConfig _left;
        private WidthConfig _right;
        private bool _flipReversed;
        private bool _createPhysics;
        private float _physicsExcess;

        public override void Load(Spline spline)
        {
            var layerOptions = spline.GetLayer().LayerOptions as LayerPlatformOptions;
            if (layerOptions == null)
            {
                Valid = false;
                return;
            }

            if (layerOptions.PlatformsAtlas == null)
            {
                Valid = false;
                return;
            }

            if (spline.Points.Count < 2)
            {
                Valid = false;
                return;
            }

            _spline = new SplineData(spline, false);

            TerrainTilesIndexer indexer = TerrainTilesIndexer.Create(layerOptions);

            ResourceImage centerTile = indexer.TileTop.Tile;
            // The left and right caps fall back to the centre tile when absent, so only a missing
            // centre tile makes the platform invalid.
            ResourceImage horizontalTopCapTile = indexer.CapLeft.Tile ?? centerTile;
            ResourceImage horizontalBottomCapTile = indexer.CapRight.Tile ?? centerTile;

            if (centerTile == null)
            {
                Valid = false;
                return;
            }

            float scaleY = layerOptions.StripeScaleY;
            float scaleX = layerOptions.StripeScaleX;

            // Each WidthConfig holds the tile's scaled extent on either side of its pivot, plus
            // its scaled length along the stripe. Example: a centre tile 64 high with PivotY 16
            // and StripeScaleY 1 gives (64-16)*1 = 48 and 16*1 = 16. The right cap lists the pivot
            // side and the far side in the opposite order to the left cap, mirroring it.
            _top = new WidthConfig((centerTile.FrameSizeY - centerTile.PivotY) * scaleY, centerTile.PivotY * scaleY,
                centerTile.FrameSizeX * scaleX);
            _left = new WidthConfig((horizontalTopCapTile.FrameSizeX - horizontalTopCapTile.PivotX) * scaleX,
                horizontalTopCapTile.PivotX * scaleX, horizontalTopCapTile.FrameSizeY * scaleY);
            _right = new WidthConfig(horizontalBottomCapTile.PivotX * scaleX,
                (horizontalBottomCapTile.FrameSizeX - horizontalBottomCapTile.PivotX) * scaleX,
                horizontalBottomCapTile.FrameSizeY * scaleY);

            _flipReversed = layerOptions.FlipReversedSplines;
            _createPhysics = layerOptions.CreatePhisics;
            _physicsExcess = layerOptions.PhysicsExcess;

            Valid = true;
        }

        public override void Execute(ITerrainStripeBuilder builder)
        {
            builder.SetConfig(TerrainStripeConfigType.Top, _top.InWidth, _top.OutWidth, _top.Width);
            builder.SetConfig(TerrainStripeConfigType.Left, _left.InWidth, _left.OutWidth, _left.Width);
            builder.SetConfig(TerrainStripeConfigType.Right, _right.InWidth, _right.OutWidth, _right.Width);
            builder.SetFlipReversed(_flipReversed);
            // Physics mode is always All here; _createPhysics only decides whether the edges are
            // fetched below.
            builder.SetPhysics(TerrainPhysicsMode.All);
            builder.SetTilesConfig(TerrainTilesConfig.Platform);

            builder.Build(_spline.StripePoints, 1.0f, _spline.Closed);

            ITerrainClipperResult result = builder.GetResult();

            var meshes = new TerrainMesh[result.MeshesCount];
            for (var i = 0; i < meshes.Length; i++)
            {
                meshes[i] = new TerrainMesh
                {
                    Type = result.GetMeshType(i),
                    Vertices = result.GetVertices(i),
                    Indices = result.GetIndices(i)
                };
            }

            Vector2[][] edges = new Vector2[0][];
            if (_createPhysics)
            {
                edges = builder.GetEdges();
            }

            // When PhysicsExcess exceeds 0.01, a four-point edge with repeated points is added at
            // each contour end. It extends that end outward along its end segment by
            // PhysicsExcess. Example: a contour starting (0,0),(10,0) with excess 2 gives d0 =
            // (-1,0) and v0 = (-2,0). This reads Contour[1] and Contour[last-1], so the contour
            // needs at least two points.
            if (_physicsExcess > 0.01f)
            {
                float exc = _physicsExcess;

                int last = _spline.Contour.Length - 1;
                // inv is true when the contour's first point lies right of its last; it swaps the
                // point order inside both extra edges so they follow the direction the contour
                // runs.
                bool inv = _spline.Contour[0].x > _spline.Contour[last].x;

                Vector2 d0 = (_spline.Contour[0] - _spline.Contour[1]).Normalize();
                Vector2 v0 = _spline.Contour[0] + d0 * exc;

                var edge0 = inv
                    ? new Vector2[] {_spline.Contour[0], _spline.Contour[0], v0, v0}
                    : new Vector2[] {v0, v0, _spline.Contour[0], _spline.Contour[0]};

                Vector2 d1 = (_spline.Contour[last] - _spline.Contour[last - 1]).Normalize();
                Vector2 v1 = _spline.Contour[last] + d1 * exc;

                var edge1 = inv
                    ? new Vector2[] {v1, v1, _spline.Contour[last], _spline.Contour[last]}
                    : new Vector2[] {_spline.Contour[last], _spline.Contour[last], v1, v1};

                // The start extension goes first and the end extension last, wrapping the
                // builder's edges; with physics off, the list holds only these two.
                var edgesList = new List<Vector2[]>() {edge0};
                edgesList.AddRange(edges);
                edgesList.Add(edge1);
                edges = edgesList.ToArray();
            }

            Result = new TerrainResult
            {
                Meshes = meshes,
                Edges = edges
            };
        }
    }
}
