/*
 * Holds one render queue. Each entry is a pooled container holding either a render item or a
 * callback, together with a z value and its insertion order. The first Foreach after a Clear sorts
 * the entries by z, highest first, then by order added. Every callback runs in sorted position
 * alongside the items, and Clear returns all containers to the pool.
 */
using System;
using System.Collections.Generic;

namespace RenriNex.Engine.Graphics.GeometryTree
{
	internal class RenderListPool
	{
		public Queue<RenderListItemContainer> Items = new Queue<RenderListItemContainer>();

		/// <summary>
		/// Reuses a pooled container when one is available. The item's ZOrder is copied at this
		/// point, so later changes to it do not affect sorting.
		/// </summary>
		public RenderListItemContainer Create(IRenderListItem item, int order)
		{
			RenderListItemContainer c;
			if (Items.Count > 0)
			{
				c = Items.Dequeue();
			}
			else
			{
				c = new RenderListItemContainer();
			}

			c.ForeachAction = null;

			c.Item = item;
			c.Order = order;
			c.Z = item.ZOrder;

			return c;
		}

		public RenderListItemContainer Create(Action action, float z, int order)
		{
			RenderListItemContainer c;

			if (Items.Count > 0)
			{
				c = Items.Dequeue();
			}
			else
			{
				c = new RenderListItemContainer();
			}

			c.Item = null;
			c.ForeachAction = action;
			c.Order = order;
			c.Z = z;

			return c;
		}

		/// <summary>
		/// Resets the fields so a pooled container keeps no reference to an old item or callback.
		/// </summary>
		public void Remove(RenderListItemContainer item)
		{
			item.ForeachAction = null;
			item.Item = null;
			item.Order = -1;
			item.Z = 0;

			Items.Enqueue(item);
		}
	}

	public class RenderListItemContainer
	{
		public IRenderListItem Item;
		public Action ForeachAction;
		public int Order;
		public float Z;
	}

	public class SimpleRenderQueue : IRenderQueue
	{
		private readonly List<RenderListItemContainer> _items = new List<RenderListItemContainer>();

		private RenderListPool _pool = new RenderListPool();

		public List<RenderListItemContainer> GetInternalItems()
		{
			return _items;
		}

		private bool _ordered;

		/// <summary>
		/// Sorts by Z descending and then by insertion order. For example, (Z 5, #0), (Z 5, #1), (Z
		/// 9, #2) becomes #2, #0, #1. The order tiebreak keeps equal-Z entries in the order they
		/// were added.
		/// </summary>
		public void Order()
		{
			_items.Sort((a, b) => a.Z > b.Z 
			                      ? -1 : (a.Z < b.Z) 
				                  ? 1 : (a.Order < b.Order) 
				                  ? -1 : (a.Order > b.Order) 
				                  ? 1 : 0);
		}

		public void AddForeachAction(float z, Action action)
		{
			_items.Add(_pool.Create(action, z, _items.Count));
		}

		/// <summary>
		/// Sorting happens only once per Clear. Entries added after the first Foreach stay at the
		/// end unsorted. A container's callback runs before its item, if it has one.
		/// </summary>
		public void Foreach(Action<IRenderListItem> action)
		{
			if (!_ordered)
			{
				Order();
				_ordered = true;
			}

			foreach (var item in _items)
			{
				if (item.ForeachAction != null)
					item.ForeachAction();

				if (item.Item != null)
					action(item.Item);
			}
		}

		/// <summary>
		/// Returns every container to the pool before emptying the list, and allows the next
		/// Foreach to sort again.
		/// </summary>
		public void Clear()
		{
			foreach (var item in _items)
			{
				_pool.Remove(item);
			}

			_ordered = false;
			_items.Clear();
		}

		/// <summary>
		/// The current list length becomes the entry's order, its tiebreak for equal Z.
		/// </summary>
		public void Add(IRenderListItem item)
		{
			_items.Add(_pool.Create(item, _items.Count));
		}

		/// <summary>
		/// Works like Foreach, except the extra argument e is passed to each item call.
		/// </summary>
		public void ForeachArgs<TArgs>(Action<IRenderListItem, TArgs> action, TArgs e)
		{
			if (!_ordered)
			{
				Order();
				_ordered = true;
			}

			foreach (var item in _items)
			{
				if (item.ForeachAction != null)
					item.ForeachAction();

				if (item.Item != null)
					action(item.Item, e);
			}
		}
	}
}
