/*
 * Gives the RenderQueues value and the float ZOrder under which an item is listed.
 */
namespace RenriNex.Engine.Graphics.GeometryTree
{
    public interface IRenderListItem
    {
        RenderQueues RenderQueue { get; }
        float ZOrder { get; }
    }
}
