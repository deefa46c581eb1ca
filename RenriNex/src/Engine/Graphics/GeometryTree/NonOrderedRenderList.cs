/*
 * Keeps render items in a plain list in the order they were added. It has no queues and no light
 * list.
 */
using System.Collections.Generic;

namespace RenriNex.Engine.Graphics.GeometryTree
{
	public class NonOrderedRenderList : IRenderList
	{
		public readonly List<IRenderListItem> Items = new List<IRenderListItem>();

		public void Clear()
		{
			Items.Clear();
		}

		public void Add(IRenderListItem item)
		{
			Items.Add(item);
		}

		/// <summary>
		/// Both queue and light lookups return null, so callers of this list must handle null.
		/// </summary>
		public IRenderQueue GetRenderQueue(int i)
		{
			return null;
		}

		public void ReleaseRenderResources()
		{
		}

		public List<IRenderLightItem> GetLightItems()
		{
			return null;
		}
	}
}
