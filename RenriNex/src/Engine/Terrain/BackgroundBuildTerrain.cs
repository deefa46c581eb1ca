/*
 * Turns a spline on a terrain layer into stripe meshes along its outline and, for closed splines
 * with front tiles, a tiled fill of its interior. Load decides which of the two passes apply and
 * caches the widths and tile steps. Execute runs the stripe pass on the shared builder and the
 * fill pass on a newly created clipper, appending both into one mesh list. Stripe meshes get Z 0,
 * and fill meshes get Z 1 with IsSolid set. Physics edges come only from the stripe pass.
 */
using System.Collections.Generic;
using System.Linq;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Platform;
using RenriNex.Platform.Terrain;

namespace RenriNex.Engine.Terrain
{
    public class BackgroundBuildTerrain : BackgroundBuildTask
    {
        private SplineData _spline;
        private WidthConfig _top;
        private WidthConfig _bottom;
        private WidthConfig _left;
        private WidthConfig _right;
        private float _stepX;
        private float _stepY;
        private int _detailX;
        private int _detailY;
        private bool _triangulate;
        private bool _stripe;
        private bool _platformPhysics;
        private bool _createPhysics;

        public override void Load(Spline spline)
        {
            var layerOptions = spline.GetLayer().LayerOptions as Objects.Models.LayerTerrainOptions;
            if (layerOptions == null)
            {
                // Spline's layer is not terrain.
                Valid = false;
                return;
            }

            if (spline.Points.Count < 2)
            {
                // It's spline with one or zero points.
                Valid = false;
                return;
            }

            // A closed outline needs at least three points; a two-point spline is treated as open
            // even if flagged closed.
            bool closed = spline.Points.Count > 2 && spline.Closed;

            // The interior fill needs a closed outline and a front tile. Its step is the tile size
            // times the tile scale, e.g. a tile 128 wide at scale 0.5 gives a step of 64.
            if (layerOptions.TilesFront != null && closed)
            {
                _stepX = layerOptions.TilesScaleX * layerOptions.TilesFront.GetSizeX();
                _stepY = layerOptions.TilesScaleY * layerOptions.TilesFront.GetSizeY();
                _detailX = layerOptions.TilesDetail;
                _detailY = layerOptions.TilesDetail;

                _triangulate = true;
            }
            else
            {
                _triangulate = false;
            }

            _spline = new SplineData(spline, true);

            TerrainTilesIndexer indexer = TerrainTilesIndexer.Create(layerOptions);
            // When the indexer reports platform physics, Execute asks the builder for top-edge
            // physics only instead of all edges.
            _platformPhysics = indexer.PlatformPhysics;

            Objects.Models.Resources.ResourceImage centerTile = indexer.TileTop.Tile;
            // Missing bottom, left or right tiles fall back to the centre tile.
            Objects.Models.Resources.ResourceImage bottomTile = indexer.TileBottom.Tile ?? centerTile;
            Objects.Models.Resources.ResourceImage leftTile = indexer.TileLeft.Tile ?? centerTile;
            Objects.Models.Resources.ResourceImage rightTile = indexer.TileRight.Tile ?? centerTile;

            _createPhysics = layerOptions.CreatePhisics;
            
            if (centerTile == null)
            {
                // Stripes atlas is empty!
                _stripe = false;
            }
            else
            {
                float scaleY = layerOptions.StripeScaleY;
                float scaleX = layerOptions.StripeScaleX;

                // Top and bottom store the tile's extent on each side of PivotY and its FrameSizeX
                // length. Left and right do the same around PivotX with a FrameSizeY length.
                // Bottom and right list the two extents in reverse order, mirroring top and left.
                _top = new WidthConfig((centerTile.FrameSizeY - centerTile.PivotY) * scaleY, centerTile.PivotY * scaleY,
                    centerTile.FrameSizeX * scaleX);
                _bottom = new WidthConfig(bottomTile.PivotY * scaleY, (bottomTile.FrameSizeY - bottomTile.PivotY) * scaleY,
                    bottomTile.FrameSizeX * scaleX);
                _left = new WidthConfig((leftTile.FrameSizeX - leftTile.PivotX) * scaleY, leftTile.PivotX * scaleY,
                    leftTile.FrameSizeY * scaleX);
                _right = new WidthConfig(rightTile.PivotX * scaleY, (rightTile.FrameSizeX - rightTile.PivotX) * scaleY,
                    rightTile.FrameSizeY * scaleX);

                _stripe = true;
            }

            if (!_stripe && !_triangulate)
            {
                // Background building is useless.
                Valid = false;
                return;
            }

            Valid = true;
        }

        public override void Execute(ITerrainStripeBuilder builder)
        {
            var meshes = new List<TerrainMesh>();
            Vector2[][] edges = new Vector2[0][];

            if (_stripe)
            {
                builder.SetConfig(TerrainStripeConfigType.Top, _top.InWidth, _top.OutWidth, _top.Width);
                builder.SetConfig(TerrainStripeConfigType.Bottom, _bottom.InWidth, _bottom.OutWidth, _bottom.Width);
                builder.SetConfig(TerrainStripeConfigType.Left, _left.InWidth, _left.OutWidth, _left.Width);
                builder.SetConfig(TerrainStripeConfigType.Right, _right.InWidth, _right.OutWidth, _right.Width);
                builder.SetFlipReversed(false);
                builder.SetPhysics(_platformPhysics ? TerrainPhysicsMode.Top : TerrainPhysicsMode.All);
                builder.SetTilesConfig(TerrainTilesConfig.Terrain);

                builder.Build(_spline.StripePoints, 1.0f, _spline.Closed);

                ITerrainClipperResult result = builder.GetResult();

                // The shared list is capped near 500000 meshes. This loop checks after adding, so
                // it stops once the count has passed the cap.
                for (int i = 0, cnt = result.MeshesCount; i < cnt; i++)
                {
                    var mesh = new TerrainMesh
                    {
                        Type = result.GetMeshType(i),
                        Vertices = result.GetVertices(i),
                        Indices = result.GetIndices(i),
                        Z = 0,
                    };

                    meshes.Add(mesh);

                    if (meshes.Count > 500000)
                    {
                        break;
                    }
                }

                if (_createPhysics)
                {
                    edges = builder.GetEdges();
                }
            }
            
            if (_triangulate)
            {
                // The fill uses its own clipper rather than the shared stripe builder, and the
                // using block disposes it once its meshes are copied.
                using (ITerrainClipper triangulatedGround = PlatformFacade.Factory.CreateTerrainClipper())
                {
                    triangulatedGround.AddContour(_spline.Contour);
                    // The int cast truncates the steps to whole units, e.g. 63.9 becomes 63; both
                    // axes use the same TilesDetail.
                    triangulatedGround.Build((int) _stepX, (int) _stepY, _detailX, _detailY, false);

                    for (int i = 0; i < triangulatedGround.Intersection.MeshesCount; i++)
                    {
                        var mesh = new TerrainMesh
                        {
                            IsSolid = true,
                            Indices = triangulatedGround.Intersection.GetIndices(i),
                            Vertices = triangulatedGround.Intersection.GetVertices(i),
                            Type = 0,
                            Z = 1.0f
                        };

                        // Here the cap check comes before adding, so no fill mesh is added once
                        // the list has passed 500000 entries.
                        if (meshes.Count > 500000)
                        {
                            break;
                        }

                        meshes.Add(mesh);
                    }
                }
            }

            Result = new TerrainResult
            {
                Meshes = meshes.ToArray(),
                Edges = edges
            };
        }
    }
}
