/*
 * Group of batch items with an updated flag, a static-rendering flag and index, an additive-blend
 * flag, and a ZOrder that can only be set.
 */
namespace RenriNex.Engine.Graphics.GeometryTree
{
    public interface IBatchGroup
    {
        IBatchItem[] BatchItems { get; }
        bool Updated { get; set; }
        bool StaticRendering { get; set; }
        int StaticRenderingIndex { get; set; }
        bool AdditiveBlend { get; }
        float ZOrder { set; }
    }
}
