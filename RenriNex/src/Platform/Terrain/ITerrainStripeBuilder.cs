/*
 * Declares a disposable builder that takes per-side width settings, flip, physics and tile
 * options, then builds geometry from a TerrainStripePoint spline with a tension and a closed flag.
 * Results come back as a clipper result, edge arrays and debug points.
 */
using RenriNex.Mathematics;
using System;

namespace RenriNex.Platform.Terrain
{
    public interface ITerrainStripeBuilder : IDisposable
    {
        void SetConfig(TerrainStripeConfigType type, float inWidth, float outWidth, float width);

        void SetFlipReversed(bool value);

        void SetPhysics(TerrainPhysicsMode value);

        void SetTilesConfig(TerrainTilesConfig tilesConfig);

        void Build(TerrainStripePoint[] spline,float tension, bool closed);

        Vector2[] GetDebugRender();

        ITerrainClipperResult GetResult();

        Vector2[][] GetEdges();
    }
}
