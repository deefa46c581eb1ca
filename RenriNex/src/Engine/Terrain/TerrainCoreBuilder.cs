/*
 * Rebuilds terrain render data for a scene in one pass. Build gathers terrain, platform and pipe
 * layers, hands each of their splines to a BackgroundBuilder, runs every task, and ApplyResults
 * turns each result into LayerStaticData attached to its spline. Previous static data is removed
 * from the renderer before the new data is attached and rendered. Tiled meshes pick textures
 * through randomizer fields that are passed in for every spline this builder handles. Splines
 * without a tile indexer use a single-image path instead.
 */
namespace RenriNex.Engine.Terrain
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using RenriNex.Mathematics;
    using RenriNex.Mathematics.Geometry;
    using RenriNex.Objects;
    using RenriNex.Objects.Models;
    using RenriNex.Objects.Models.Components;
    using RenriNex.Objects.Models.Entities;
    using RenriNex.Objects.Models.Resources;
    using RenriNex.Objects.Models.Scenes;
    using RenriNex.Platform;
    using RenriNex.Platform.Rendering;
    using RenriNex.Platform.Terrain;

    #endregion

    public class TerrainCoreBuilder
    {
        private readonly BranoniaContext _context;
        private readonly BasicScene _scene;
        /// <summary>
        /// One randomizer per tile role, kept as a field so the same instance is reused across
        /// meshes and splines.
        /// </summary>
        private Randomizer _topReel = new Randomizer();
        private Randomizer _botReel = new Randomizer();
        private Randomizer _leftReel = new Randomizer();
        private Randomizer _rightReel = new Randomizer();
        private Randomizer _capLeftReel = new Randomizer();
        private Randomizer _capRightReel = new Randomizer();
        private Randomizer _capTopReel = new Randomizer();
        private Randomizer _capBottomReel = new Randomizer();
        private Randomizer _topToRightReel = new Randomizer();
        private Randomizer _topToLeftReel = new Randomizer();
        private Randomizer _leftToTopReel = new Randomizer();
        private Randomizer _rightToTopReel = new Randomizer();
        private Randomizer _rightToBottomReel = new Randomizer();
        private Randomizer _bottomToLeftReel = new Randomizer();
        private Randomizer _bottomToRightReel = new Randomizer();
        private Randomizer _leftToBottomReel = new Randomizer();
        private BackgroundBuilder _backgroundBuilder = new BackgroundBuilder();
        private Dictionary<string, Bounds> _changeLights = new Dictionary<string, Bounds>();

        public TerrainCoreBuilder(BranoniaContext context, BasicScene scene)
        {
            _context = context;
            _scene = scene;
        }

        public void Build()
        {
            // Without a scene there is nothing to collect or apply.
            if (_scene == null)
            {
                return;
            }

            var layers = new List<Layer>();

            // FiltLayer acts as the callback and fills the list with the accepted layers.
            _scene.ForeachLayer(FiltLayer, layers);

            foreach (var layer in layers)
            {
                foreach (var spline in layer.Objects.OfType<Spline>())
                {
                    _backgroundBuilder.SplineChanged(spline);
                }
            }

            // Results are keyed by spline id, which ApplyResults resolves back to scene objects.
            var taskResults = _backgroundBuilder.ExecuteAllTasks();

            ApplyResults(_scene, taskResults);
        }

        /// <summary>
        /// Polygon mesh layers are not accepted here, so their splines are not passed to the
        /// background builder by Build.
        /// </summary>
        private void FiltLayer(Layer l, List<Layer> layers)
        {
            if (l.LayerType != LayerType.Platforms &&
                l.LayerType != LayerType.Terrain &&
                l.LayerType != LayerType.Pipes)
            {
                return;
            }

            layers.Add(l);
        }

        private void ApplyResults(BasicScene scene, Dictionary<string, TerrainResult> results)
        {
            foreach (var result in results)
            {
                // Ids that no longer resolve to a spline are skipped.
                var spline = scene.FindObjectById(result.Key) as Spline;

                if (spline == null)
                {
                    continue;
                }

                var indexer = TerrainTilesIndexer.Create(spline);

                // Old data is removed even when the result is null, so a null result leaves the
                // spline with no static render data.
                RemoveStaticData(spline);

                if (result.Value != null)
                {
                    // Without a tile indexer the spline is drawn with its single polygon image.
                    if (indexer == null)
                    {
                        ApplyMeshes(spline, result.Value.Meshes, result.Value.Edges, TerrainTilesIndexer.GetPolygonMeshImage(spline));
                    }
                    else
                    {
                        ApplyMeshes(spline, result.Value.Meshes, result.Value.Edges, indexer);
                    }
                }
            }
        }

        private void RemoveStaticData(Spline spline)
        {
            var container = (IStaticDataContainer)spline;
            var oldStaticData = container.GetStaticRenderData();

            if (oldStaticData != null)
            {
                _context?.RenderersManager?.RemoveRenderStaticResources(oldStaticData, false);
            }

            // Cleared after release, so the container does not keep data that has been handed back
            // to the renderer.
            container.SetStaticRenderData(null);
        }

        /// <summary>
        /// Single-image path: every item uses texture 0 and is tinted with half the spline's full
        /// color at full alpha. Vertex positions are used as given, and the edges are ignored.
        /// </summary>
        private void ApplyMeshes(Spline spline, TerrainMesh[] meshes, Vector2[][] edges, ResourceImage image)
        {
            var staticData = new LayerStaticData()
            {
                Images = new[] { image }
            };

            if (_context != null)
            {
                // Without a context, assets are not loaded, but the static data is still built and
                // attached.
                staticData.LoadAssets(spline.Scene, _context.SceneManager.Content);
            }

            staticData.Items = new SceneRenderItem[meshes.Length];

            var container = (IStaticDataContainer)spline;

            for (var j = 0; j < meshes.Length; j++)
            {
                var mesh = meshes[j];
                var bounds = new Bounds();
                var staticItem = new SceneRenderItem
                                 {
                                     IsSolid = mesh.IsSolid,
                                     TextureId = 0,
                                     Indices = mesh.Indices,
                                     Vertices = new RenderVertex[mesh.Vertices.Length],
                                     Bounds = bounds,
                                     ParentContaner = container
                                 };

                staticData.Items[j] = staticItem;

                var color = new Mathematics.Color(spline.GetFullColor() * 0.5f, 255);

                for (var i = 0; i < mesh.Vertices.Length; i++)
                {
                    var p = mesh.Vertices[i].Position;

                    staticItem.Vertices[i] = new RenderVertex(p, color.Value, mesh.Vertices[i].TexturePosition);
                    bounds.Test(p);
                }
            }

            // Build runs only after every item and its bounds are filled.
            staticData.Build();

            container.SetStaticRenderData(staticData);

            _context?.RenderersManager?.RenderStatic(spline.Scene, container.GetStaticRenderData());
        }

        /// <summary>
        /// Tiled path: each mesh picks a texture id by its stripe type, gets its texture
        /// coordinates rotated to match that tile's orientation, and is lit per vertex. Edge
        /// polylines become edge fixtures.
        /// </summary>
        private void ApplyMeshes(Spline spline, TerrainMesh[] meshes, Vector2[][] edges, TerrainTilesIndexer indexer)
        {
            var scene = spline.Scene;
            var vertexPaint = VertexPaintHelper.GetVertexPaint(spline);
            var ambientColor = spline.Scene.AmbientColor;

            var container = (IStaticDataContainer)spline;
            var staticData = new LayerStaticData()
            {
                Images = indexer.Images
            };

            if (_context != null)
            {
                staticData.LoadAssets(scene, _context.SceneManager.Content);
            }

            staticData.Items = new SceneRenderItem[meshes.Length];

            // Each reel is resolved once per call and is null when that tile role is absent.
            var parameterTopReel = indexer.TileTop?.GetReel(_topReel);
            var parameterBotReel = indexer.TileBottom?.GetReel(_botReel);
            var parameterLeftReel = indexer.TileLeft?.GetReel(_leftReel);
            var parameterRightReel = indexer.TileRight?.GetReel(_rightReel);
            var parameterCapLeftReel = indexer.CapLeft?.GetReel(_capLeftReel);
            var parameterCapRightReel = indexer.CapRight?.GetReel(_capRightReel);
            var parameterCapTopReel = indexer.CapTop?.GetReel(_capTopReel);
            var parameterCapBottomReel = indexer.CapBottom?.GetReel(_capBottomReel);
            var parameterTopToRightReel = indexer.AngularTopToRight?.GetReel(_topToRightReel);
            var parameterTopToLeftReel = indexer.AngularTopToLeft?.GetReel(_topToLeftReel);
            var parameterLeftToTopReel = indexer.AngularLeftToTop?.GetReel(_leftToTopReel);
            var parameterRightToTopReel = indexer.AngularRightToTop?.GetReel(_rightToTopReel);
            var parameterRightToBottomReel = indexer.AngularRightToBottom?.GetReel(_rightToBottomReel);
            var parameterBottomToLeftReel = indexer.AngularBottomToLeft?.GetReel(_bottomToLeftReel);
            var parameterBottomToRightReel = indexer.AngularBottomToRight?.GetReel(_bottomToRightReel);
            var parameterLeftToBottomReel = indexer.AngularLeftToBottom?.GetReel(_leftToBottomReel);

            for (var i = 0; i < meshes.Length; i++)
            {
                var mesh = meshes[i];
                // Tasks store the type as an integer; it is cast back to pick the tile role.
                var meshType = (TileStripeType)mesh.Type;
                var textureId = -1;

                switch (meshType)
                {
                    case TileStripeType.TileTop:
                        textureId = indexer.TileTop.GetRandom(spline, parameterTopReel);
                        break;
                    case TileStripeType.TileBottom:
                        textureId = indexer.TileBottom.GetRandom(spline, parameterBotReel);
                        break;
                    case TileStripeType.TileLeft:
                        textureId = indexer.TileLeft.GetRandom(spline, parameterLeftReel);
                        break;
                    case TileStripeType.TileRight:
                        textureId = indexer.TileRight.GetRandom(spline, parameterRightReel);
                        break;
                    case TileStripeType.CapLeft:
                        textureId = indexer.CapLeft.GetRandom(spline, parameterCapLeftReel);
                        break;
                    case TileStripeType.CapRight:
                        textureId = indexer.CapRight.GetRandom(spline, parameterCapRightReel);
                        break;
                    case TileStripeType.CapTop:
                        textureId = indexer.CapTop.GetRandom(spline, parameterCapTopReel);
                        break;
                    case TileStripeType.CapBottom:
                        textureId = indexer.CapBottom.GetRandom(spline, parameterCapBottomReel);
                        break;
                    case TileStripeType.AngularTopToRight:
                        textureId = indexer.AngularTopToRight.GetRandom(spline, parameterTopToRightReel);
                        break;
                    case TileStripeType.AngularTopToLeft:
                        textureId = indexer.AngularTopToLeft.GetRandom(spline, parameterTopToLeftReel);
                        break;
                    case TileStripeType.AngularLeftToTop:
                        textureId = indexer.AngularLeftToTop.GetRandom(spline, parameterLeftToTopReel);
                        break;
                    case TileStripeType.AngularRightToTop:
                        textureId = indexer.AngularRightToTop.GetRandom(spline, parameterRightToTopReel);
                        break;
                    case TileStripeType.AngularRightToBottom:
                        textureId = indexer.AngularRightToBottom.GetRandom(spline, parameterRightToBottomReel);
                        break;
                    case TileStripeType.AngularBottomToLeft:
                        textureId = indexer.AngularBottomToLeft.GetRandom(spline, parameterBottomToLeftReel);
                        break;
                    case TileStripeType.AngularBottomToRight:
                        textureId = indexer.AngularBottomToRight.GetRandom(spline, parameterBottomToRightReel);
                        break;
                    case TileStripeType.AngularLeftToBottom:
                        textureId = indexer.AngularLeftToBottom.GetRandom(spline, parameterLeftToBottomReel);
                        break;
                    // Types with no role of their own use the fill tile when its index is
                    // non-negative. Otherwise they use a random top tile, with the reel fetched
                    // again here.
                    default:
                        if (indexer.FillTileIndex >= 0)
                        {
                            textureId = indexer.FillTileIndex;
                        }
                        else
                        {
                            textureId = indexer.TileTop.GetRandom(spline, indexer.TileTop.GetReel(_topReel));
                        }
                        break;
                }

                var bounds = new Bounds();
                var staticItem = new SceneRenderItem
                {
                    IsSolid = mesh.IsSolid,
                    TextureId = textureId,
                    Indices = mesh.Indices,
                    Vertices = new RenderVertex[mesh.Vertices.Length],
                    Bounds = bounds,
                    ParentContaner = container
                };

                staticData.Items[i] = staticItem;

                for (var j = 0; j < mesh.Vertices.Length; j++)
                {
                    // Z is the layer's DefaultZ plus the mesh Z. Tasks set that to 0, so the
                    // meshes sit at layer depth.
                    var point = new Vector(mesh.Vertices[j].Position.x, mesh.Vertices[j].Position.y, spline.GetLayer().DefaultZ + mesh.Z);
                    var tPosition = new Vector2(mesh.Vertices[j].TexturePosition.x, mesh.Vertices[j].TexturePosition.y);

                    // Pipe caps are turned a quarter: left and right map (u, v) to (1 - v, u), so
                    // (0, 0) becomes (1, 0). Top and bottom caps map it to (v, 1 - u).
                    if (meshType == TileStripeType.CapLeft && indexer.Type == IndexerType.Pipes)
                    {
                        tPosition = new Vector2(1- mesh.Vertices[j].TexturePosition.y, mesh.Vertices[j].TexturePosition.x);
                    }

                    if (meshType == TileStripeType.CapRight && indexer.Type == IndexerType.Pipes)
                    {
                        tPosition = new Vector2(1 - mesh.Vertices[j].TexturePosition.y, mesh.Vertices[j].TexturePosition.x);
                    }

                    if (meshType == TileStripeType.CapTop && indexer.Type == IndexerType.Pipes)
                    {
                        tPosition = new Vector2(mesh.Vertices[j].TexturePosition.y, 1 - mesh.Vertices[j].TexturePosition.x);
                    }

                    if (meshType == TileStripeType.CapBottom && indexer.Type == IndexerType.Pipes)
                    {
                        tPosition = new Vector2(mesh.Vertices[j].TexturePosition.y, 1 - mesh.Vertices[j].TexturePosition.x);
                    }

                    // Bottom tiles are turned half on every layer type: (0.2, 0.3) becomes (0.8,
                    // 0.7).
                    if (meshType == TileStripeType.TileBottom)
                    {
                        tPosition = new Vector2(1- mesh.Vertices[j].TexturePosition.x, 1- mesh.Vertices[j].TexturePosition.y);
                    }

                    // Right tiles rotate only on terrain layers; on pipe layers they keep the
                    // builder's coordinates.
                    if (meshType == TileStripeType.TileRight && indexer.Type == IndexerType.Terrain)
                    {
                        tPosition = new Vector2(1 - mesh.Vertices[j].TexturePosition.y, mesh.Vertices[j].TexturePosition.x);
                    }

                    // Left tiles turn a quarter the other way on terrain layers and a half turn on
                    // pipe layers.
                    if (meshType == TileStripeType.TileLeft)
                    {
                        if (indexer.Type == IndexerType.Terrain)
                        {
                            tPosition = new Vector2(mesh.Vertices[j].TexturePosition.y, 1 - mesh.Vertices[j].TexturePosition.x);
                        }

                        if (indexer.Type == IndexerType.Pipes)
                        {
                            tPosition = new Vector2(1 - mesh.Vertices[j].TexturePosition.x, 1 - mesh.Vertices[j].TexturePosition.y);
                        }
                    }

                    // Color comes from scene lights, ambient color and vertex paint, sampled at
                    // the vertex's 2D position.
                    var vertexColor = VertexPaintHelper.GetVertexColor(_scene.GetLights(), ambientColor, vertexPaint, mesh.Vertices[j].Position);

                    staticItem.Vertices[j] = new RenderVertex(point, vertexColor.Value, tPosition);
                    bounds.Test(point);
                }
            }

            // Edges must not be null here, and each edge needs at least four points. Only the
            // first four are copied, at Z 0.
            staticData.EdgeFixtures = new StaticFixtureEdge2D[edges.Length];

            for (var j = 0; j < staticData.EdgeFixtures.Length; j++)
            {
                staticData.EdgeFixtures[j] = new StaticFixtureEdge2D();

                for (var i = 0; i < 4; i++)
                {
                    staticData.EdgeFixtures[j].Points[i] = edges[j][i].ToVector3(0);
                }
            }

            // Edge fixtures are the only physics shapes; the polygon fixture list stays empty.
            staticData.PolygonFixtures = new StaticFixturePolygon2D[0];

            staticData.Build();

            // Platform physics marks the data as a platform; any other setting makes it ground.
            staticData.Category = indexer.PlatformPhysics ? ObjectCategory.Platform : ObjectCategory.Ground;

            container.SetStaticRenderData(staticData);

            _context?.RenderersManager?.RenderStatic(scene, container.GetStaticRenderData());
        }
    }
}
