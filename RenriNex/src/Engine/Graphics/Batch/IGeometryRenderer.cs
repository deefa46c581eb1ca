/*
 * Low-level geometry drawing contract. It covers lighting mode and light setup, a Start/Finish
 * pair, and calls that draw masks, sprites and meshes from arrays supplied by the caller.
 */
using System.Collections.Generic;
using RenriNex.Engine.Graphics.GeometryTree;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Platform.Rendering;

namespace RenriNex.Engine.Graphics.Batch
{
    public interface IGeometryRenderer
    {
        void SetupLightingMode(LightingMode mode);
        void SetupLights(IEnumerable<IRenderLightItem> lights, Color ambient, Bounds renderBounds);
        void Start();
        void Finish();
        void SetMask(byte mask);
        /// <summary>
        /// The separate count arguments let callers pass arrays longer than the data actually in
        /// use.
        /// </summary>
        void RenderMask(byte mask, Vector[] points, int pointsCount, ushort[] indices, int indicesCount);
        void RenderSprite(Color highlightColor, RenderVertex[] points, int pointsCount);

        void RenderMesh(Color highlightColor, RenderVertex[] points, int pointsCount, ushort[] indices, int indicesCount);
        void RenderMesh(Color highlightColor, RenderVertex[] points, int pointsCount, ushort[] indices, int indicesCount, byte colorScale);

        /// <summary>
        /// Unlike RenderMesh, this takes an int z and no highlight color.
        /// </summary>
        void RenderSolidMesh(int z, RenderVertex[] points, int pointsCount, ushort[] indices, int indicesCount, byte colorScale);

        /// <summary>
        /// This takes neither a highlight color nor a z value.
        /// </summary>
        void RenderStaticMesh(RenderVertex[] points, int pointsCount, ushort[] indices, int indicesCount, byte colorScale);
    }
}
