/*
 * Settable fog color, start and end, plus a call that releases render resources.
 */
using RenriNex.Mathematics;

namespace RenriNex.Engine.Graphics.GeometryTree
{
    public interface IBatchRender
    {
        void ReleaseRenderResources();
        Color FogColor { get; set; }
        float FogStart { get; set; }
        float FogEnd { get; set; }
    }
}
