/*
 * Sorts renderable items by Z for drawing. RenderList puts light items in a flat list and sends
 * every other item to a RenderQueue chosen by the item's integer RenderQueue value, creating that
 * queue on first use. Each queue owns a fixed binary tree of RenderListNode that halves the Z
 * range [-size, size] once per depth level, and items sink to a leaf where they are kept in
 * descending ZOrder. Foreach visits upper halves before lower ones, so in-range items come out
 * from highest to lowest Z.
 */
using System;
using System.Collections.Generic;

namespace RenriNex.Engine.Graphics.GeometryTree
{
	internal class RenderList : IRenderList
	{
		/// <summary>
		/// This is the highest accepted queue index; the array has one extra slot so that index
		/// MaxQueueu itself is valid.
		/// </summary>
		public const int MaxQueueu = 1000;

		readonly float _size;
		readonly int _depth;
		public readonly List<IRenderLightItem> Lights = new List<IRenderLightItem>();

		readonly RenderQueue[] _renderQueue = new RenderQueue[MaxQueueu + 1];
		/// <summary>
		/// Lists only the queues actually created, so Clear and ReleaseRenderResources skip the
		/// null slots of _renderQueue.
		/// </summary>
		readonly List<RenderQueue> _existingQueue = new List<RenderQueue>();

		public RenderList(float size, int depth)
		{
			_size = size;
			_depth = depth;
		}

		public void Clear()
		{
			Lights.Clear();

			var i = 0;
			// Queues are emptied but kept with their trees, so they are reused instead of rebuilt.
			for (; i < _existingQueue.Count; i++)
				_existingQueue[i].Clear();
		}

		public void Add(IRenderListItem item)
		{
			if (item is IRenderLightItem)
			{
				Lights.Add(item as IRenderLightItem);
				return;
			}
			{
				// A negative value or one above MaxQueueu throws IndexOutOfRangeException.
				var rq = (int)item.RenderQueue;
	
				if (_renderQueue[rq] == null)
				{
					_renderQueue[rq] = new RenderQueue(_size, _depth);
					_existingQueue.Add(_renderQueue[rq]);
				}
					
				_renderQueue[rq].Add(item);
			}
		}

		public IRenderQueue GetRenderQueue(int i)
		{
			// Returns null for an index that no item has used since construction.
			return _renderQueue[i];
		}

		public void ReleaseRenderResources()
		{
			foreach (var queue in _existingQueue)
				queue.ReleaseRenderResources();
		}

		public List<IRenderLightItem> GetLightItems()
		{
			return Lights;
		}
	}

	internal class RenderQueue : IRenderQueue
	{
		readonly RenderListNode _root;

		internal List<RenderListNode> AllNodes = new List<RenderListNode>();

		public RenderQueue(float size, int depth)
		{
			// With depth d the tree has 2^(d+1)-1 nodes, and each one registers itself in
			// AllNodes.
			_root = new RenderListNode(this, -size, size, depth);
		}

		public void Clear()
		{
			_root.Clear();
		}

		public void ReleaseRenderResources()
		{
		}

		public void Add(IRenderListItem item)
		{
			_root.Add(item);
		}

		public void AddForeachAction(float z, Action action)
		{
			throw new NotSupportedException();
		}

		public void Foreach(Action<IRenderListItem> action)
		{
			_root.Foreach(action);
		}

		public void ForeachArgs<TArgs>(Action<IRenderListItem, TArgs> action, TArgs e)
		{
			_root.Foreach(item => action(item, e));
		}
	}

	/// <summary>
	///     Объект спискового рендеринга, разбивающий координаты на деревья.
	///     Фиксированное  количество подразделений по Z.
	/// </summary>
	internal class RenderListNode
	{
		public int NodeId;

		float _from;

		float _to;

		// ReSharper disable once InconsistentNaming
		readonly RenderListNode[] _childs;

		List<IRenderListItem> _items;

		public RenderListNode(RenderQueue ownerList, float from, float to, int depth)
		{
			// NodeId is the node's index in AllNodes; a parent takes its id before its children,
			// so ids follow preorder.
			NodeId = ownerList.AllNodes.Count;
			ownerList.AllNodes.Add(this);
			_from = from;
			_to = to;

			if (depth == 0)
				return;

			var m = (from + to) * 0.5f;
			_childs = new RenderListNode[2];
			// Child 0 takes the upper half, so traversal reaches higher Z first; for example, from
			// -10 and to 10 give child 0 [0, 10] and child 1 [-10, 0].
			_childs[0] = new RenderListNode(ownerList, m, to, depth - 1);
			_childs[1] = new RenderListNode(ownerList, from, m, depth - 1);

			_items = new List<IRenderListItem>(4);
		}

		public void Clear()
		{
			if (_items != null)
				_items.Clear();

			if (_childs == null)
				return;

			_childs[0].Clear();
			_childs[1].Clear();
		}

		public void Foreach(Action<IRenderListItem> action)
		{
			if (_items != null)
				for (var i = 0; i < _items.Count; i++)
					action(_items[i]);

			if (_childs == null)
				return;

			_childs[0].Foreach(action);
			_childs[1].Foreach(action);
		}

		public void Add(IRenderListItem item)
		{	
			if (_childs == null)
			{
				InternalAdd(item);
				return;
			}

			// Bounds are inclusive and child 0 is tested first, so a Z equal to the midpoint goes
			// up; anything outside child 0, including a Z outside this node's range, goes to child
			// 1.
			if (_childs[0].Contains(item))
				_childs[0].Add(item);
			else
				_childs[1].Add(item);
		}

		public bool Contains(IRenderListItem item)
		{
			return _from <= item.ZOrder && item.ZOrder <= _to;
		}

		public void InternalAdd(IRenderListItem item)
		{
			// A leaf has no list until its first add.
			if (_items == null)
				_items = new List<IRenderListItem>();

			if (item == null)
				return;

			// Keeps descending ZOrder by inserting before the first item with a smaller Z, which
			// places the new item after equal ones; for example, 5, 3 plus a new 3 gives 5, 3, 3
			// with the new item last.
			for (var i = 0; i < _items.Count; i++)
			{
				if (_items[i].ZOrder >= item.ZOrder)
					continue;
				_items.Insert(i, item);
				return;
			}

			_items.Add(item);
		}
	}
}
