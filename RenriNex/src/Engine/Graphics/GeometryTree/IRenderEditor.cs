/*
 * Exposes a settable BatchItem array holding an item's batch.
 */
namespace RenriNex.Engine.Graphics.GeometryTree
{
    public interface IRenderEditor
    {
        BatchItem[] Batch { get; set; }
    }
}
