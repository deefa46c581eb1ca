/*
 * Collects IRenderListItem objects, hands out render queues by int index, and returns the light
 * items as their own list.
 */
using System.Collections.Generic;

namespace RenriNex.Engine.Graphics.GeometryTree
{
    public interface IRenderList
    {
        void Clear();
        void Add(IRenderListItem item);
        IRenderQueue GetRenderQueue(int i);
        void ReleaseRenderResources();
        List<IRenderLightItem> GetLightItems();
    }
}
