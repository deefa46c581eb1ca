/*
 * Drives a native terrain stripe builder. The configuration setters write into the builder's own
 * config object, and Build passes a pinned spline of points together with the tension and closed
 * flag. The getters copy debug-outline and edge data back into managed arrays. The result wrapper
 * and the config are fetched once in the constructor and reused, so GetResult returns the same
 * object after every Build. Dispose releases only the native builder.
 */
using System;
using RenriNex.Mathematics;
using RenriNex.Platform.Terrain;
using llge;
using TerrainStripeConfigType = RenriNex.Platform.Terrain.TerrainStripeConfigType;

namespace RenriNex.Platform.Rendering.OpenGL.Terrain
{
    public class TerrainStripeBuilder : ITerrainStripeBuilder
    {
        private readonly llge.TerrainStripeBuilder _builder;

        private readonly llge.TerrainConfig _config;

        private TerrainClipperResult _result;

        public TerrainStripeBuilder(llge.TerrainStripeBuilder builder)
        {
            _builder = builder;
            _result = new TerrainClipperResult(_builder.GetResult());
            _config = _builder.GetConfig();
        }


        public void Dispose()
        {
            _builder.Dispose();
        }

        public void SetConfig(TerrainStripeConfigType type, float inWidth, float outWidth, float width)
        {
            _config.Set((llge.TerrainStripeConfigType)type, inWidth, outWidth, width);
        }

        public void SetFlipReversed(bool value)
        {
            _config.SetFlipReversed(value);
        }

        public void SetPhysics(TerrainPhysicsMode value)
        {
            // Managed and native modes have different names, so each is mapped explicitly.
            // TopBottom maps to PhysicsAll, and any unmapped value throws.
            switch (value)
            {
                case TerrainPhysicsMode.Top:
                    _config.SetPhysicsMode(TerrainStripePhysicsType.PhysicsTop);
                    break;
                case TerrainPhysicsMode.Left:
                    _config.SetPhysicsMode(TerrainStripePhysicsType.PhysicsLeft);
                    break;
                case TerrainPhysicsMode.TopBottom:
                    _config.SetPhysicsMode(TerrainStripePhysicsType.PhysicsAll);
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(value), value, null);
            }
        }

        public void SetTilesConfig(TerrainTilesConfig tilesConfig)
        {
            // The enum is passed as its raw unsigned value.
            _config.SetTilesConfig((uint)tilesConfig);
        }

        public unsafe void Build(TerrainStripePoint[] spline, float tension, bool closed)
        {
            // The spline array is pinned only for the native call, which receives its pointer and
            // point count.
            fixed (TerrainStripePoint* o = spline)
            {
                _builder.BuildStripe(new IntPtr(o), tension, spline.Length, closed);
            }
        }

        /// <summary>
        /// The debug outline of the latest Build, as points copied out of the native builder.
        /// </summary>
        public unsafe Vector2[] GetDebugRender()
        {
            // The count is asked for first so the managed array is exactly the size the native
            // copy fills.
            var vertices = new Vector2[_builder.GetDebugRenderVerticesCount()];
            fixed (Vector2* o = vertices)
            {
                _builder.GetDebugRenderVertices(new IntPtr(o));
            }

            return vertices;
        }

        public ITerrainClipperResult GetResult()
        {
            return _result;
        }

        public unsafe Vector2[][] GetEdges()
        {

            var edges = new Vector2[_builder.GetEdgesCount()][];

            for (int i = 0; i < edges.Length; i++)
            {
                // Each edge has four points. The array is pinned while GetEdge writes edge i into
                // it.
                edges[i] = new Vector2[4];
                fixed (Vector2* o = edges[i])
                {
                    _builder.GetEdge(i, new IntPtr(o));
                }
            }

            return edges;
        }

    }
}
