/*
 * Sorts added render items into a fixed set of queues by their RenderQueue value, and keeps light
 * items in a separate list. Clear empties the lights and every queue, which returns their
 * containers to each queue's pool.
 */
using System.Collections.Generic;

namespace RenriNex.Engine.Graphics.GeometryTree
{
    public class SimpleRenderList : IRenderList
    {
	    public const int MaxQueue = 4;

        private readonly SimpleRenderQueue[] _renderQueue;

        public readonly List<IRenderLightItem> Lights = new List<IRenderLightItem>();

        public SimpleRenderList()
        {
	        // MaxQueue + 1 gives five queues, valid for RenderQueue values 0 through 4. Any other
	        // value throws on Add.
	        _renderQueue = new SimpleRenderQueue[MaxQueue + 1];
	        for (var i = 0; i < _renderQueue.Length; i++)
	        {
		        _renderQueue[i] = new SimpleRenderQueue();
	        }
        }

        public void Clear()
        {
            Lights.Clear();

            foreach (var queue in _renderQueue)
            {
                queue.Clear();
            }
        }

        /// <summary>
        /// A single static instance that every user of ListForSelection shares.
        /// </summary>
        public static SimpleRenderList ListForSelection = new SimpleRenderList();

        public void Add(IRenderListItem item)
        {
            var lightItem = item as IRenderLightItem;

            // Light items never enter a queue, and a light is not also added to a queue.
            if (lightItem != null)
            {
                Lights.Add(lightItem);
            }
            else
            {
                var index = (int)item.RenderQueue;
                _renderQueue[index].Add(item);
            }
        }

        public IRenderQueue GetRenderQueue(int i)
        {
            return _renderQueue[i];
        }

        public SimpleRenderQueue GetInternalRenderQueue(int i)
        {
            return _renderQueue[i];
        }

        public void ReleaseRenderResources()
        {
        }

        public List<IRenderLightItem> GetLightItems()
        {
            return Lights;
        }
    }
}
