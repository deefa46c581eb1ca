/*
 * Keeps scene items in a lazily split quad tree so that render queries visit only nodes whose
 * squares meet the view bounds. Nodes live in one flat list with the root at index 0. A node's
 * four children sit in consecutive entries, made the first time an item fits one of them, and they
 * stay until Clear. Each item records its node index in GeometryNodeId, which Delete and Update
 * use to find it. Edits from other threads go through the Queue methods and take effect when
 * ExecuteQueues runs, and queries stamp items with the id last given to SetFrameId.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.Engine.Graphics.GeometryTree
{
    /// <summary>
    /// A quad tree over the XY plane, size wide and centred on the origin, at most depth levels
    /// deep. An item lives in the smallest node that holds its whole bounds, and its
    /// GeometryNodeId is that node's index; items outside the root stay in the root.
    /// </summary>
    public class GeometryTree : IGeometryTree
    {
        /// <summary>
        /// Bounds is the node's square and Depth counts levels below the root, which is at 0.
        /// FirstChild is the index of the first of four consecutive children, or -1 while the node
        /// is unsplit.
        /// </summary>
        private class Node
        {
            public Bounds Bounds;
            public int Depth;
            public int FirstChild = -1;
            public readonly List<IGeometryItem> Items = new List<IGeometryItem>();
        }

        private enum QueuedAction
        {
            Insert,
            Update,
            Delete
        }

        private readonly float _size;
        private readonly int _depth;
        private readonly List<Node> _nodes = new List<Node>();
        /// <summary>
        /// Pending edits in call order, shared with other threads and touched only under its own
        /// lock.
        /// </summary>
        private readonly List<KeyValuePair<QueuedAction, IGeometryItem>> _queue = new List<KeyValuePair<QueuedAction, IGeometryItem>>();
        private int _frameId;

        public GeometryTree(float size, int depth)
        {
            _size = size;
            _depth = depth;
            Clear();
        }

        /// <summary>
        /// Scans every item of every node with no spatial pruning, and appends matches without
        /// clearing list first.
        /// </summary>
        public void Query(Func<IGeometryItem, object, bool> filter, List<IGeometryItem> list, object args)
        {
            foreach (var node in _nodes)
            {
                foreach (var item in node.Items)
                {
                    if (filter(item, args))
                        list.Add(item);
                }
            }
        }

        /// <summary>
        /// Each query refills the list, so the items of the previous frame's query are dropped.
        /// </summary>
        public void Query(Bounds bounds, IRenderList list, List<object> filter)
        {
            list.Clear();
            Collect(0, bounds, list, filter, null);
        }

        public void QueryNonStatic(Bounds bounds, IRenderList list, List<object> filter)
        {
            list.Clear();
            Collect(0, bounds, list, filter, false);
        }

        public void QueryStatic(Bounds bounds, IRenderList list, List<object> filter)
        {
            list.Clear();
            Collect(0, bounds, list, filter, true);
        }

        public void Insert(IGeometryItem geometryItem)
        {
            var bounds = geometryItem.GetBounds();
            var index = 0;
            // Descends while the item has valid bounds, the node may still split (its Depth is
            // below the tree depth) and the node wholly holds the bounds. Items without valid
            // bounds or outside the root stay in the root. With depth 3, an item sinks at most to
            // a depth-3 node.
            while (bounds != null && bounds.IsValid() && _nodes[index].Depth < _depth && Contains(_nodes[index].Bounds, bounds))
            {
                var child = FindChild(index, bounds);
                if (child < 0)
                    break;
                index = child;
            }
            // The item ends in the deepest node reached. Insert does not remove an earlier
            // placement, so moving an item goes through Update.
            _nodes[index].Items.Add(geometryItem);
            geometryItem.GeometryNodeId = index;
        }

        public void Update(IGeometryItem geometryItem)
        {
            // Delete first removes the entry from the old node by GeometryNodeId, so the re-insert
            // places the item by its current bounds.
            Delete(geometryItem);
            Insert(geometryItem);
        }

        public void Delete(IGeometryItem geometryItem)
        {
            // An id out of range, such as -1 for an item not in the tree, removes nothing; the id
            // is reset to -1 either way.
            var index = geometryItem.GeometryNodeId;
            if (index >= 0 && index < _nodes.Count)
                _nodes[index].Items.Remove(geometryItem);
            geometryItem.GeometryNodeId = -1;
        }

        public void Clear()
        {
            // Items left in nodes get id -1, so a later Delete or Update on them does not index
            // into the fresh node list.
            foreach (var node in _nodes)
            {
                foreach (var item in node.Items)
                    item.GeometryNodeId = -1;
            }
            _nodes.Clear();
            // Pending queued edits are dropped along with the nodes.
            lock (_queue)
                _queue.Clear();
            // The root is a square of side _size centred on the origin at z 0; a size of 100 gives
            // (-50,-50) to (50,50).
            var half = _size * 0.5f;
            _nodes.Add(new Node { Bounds = new Bounds(new Vector(-half, -half, 0), new Vector(half, half, 0)) });
        }

        public void RenderSize(CameraPerspective camera, CameraPerspective frustum, Canvas canvas)
        {
            // Outlines only the root square.
            canvas.DrawPolyline(Color.Yellow, Bounds.CreateVertices(_nodes[0].Bounds), true);
        }

        public void DebugRender(CameraPerspective camera, CameraPerspective frustum, Canvas canvas)
        {
            foreach (var node in _nodes)
            {
                // Only nodes holding items are outlined, so empty split children are not drawn.
                if (node.Items.Count > 0)
                    canvas.DrawPolyline(Color.Green, Bounds.CreateVertices(node.Bounds), true);
            }
        }

        public void SetFrameId(int frameId)
        {
            _frameId = frameId;
        }

        public void QueueInsert(IGeometryItem geometryItem)
        {
            lock (_queue)
                _queue.Add(new KeyValuePair<QueuedAction, IGeometryItem>(QueuedAction.Insert, geometryItem));
        }

        public void QueueUpdate(IGeometryItem geometryItem)
        {
            lock (_queue)
                _queue.Add(new KeyValuePair<QueuedAction, IGeometryItem>(QueuedAction.Update, geometryItem));
        }

        public void QueueDelete(IGeometryItem geometryItem)
        {
            lock (_queue)
                _queue.Add(new KeyValuePair<QueuedAction, IGeometryItem>(QueuedAction.Delete, geometryItem));
        }

        /// <summary>
        /// Scenes load on another thread while frames run, so the queue is taken under its lock.
        /// </summary>
        public void ExecuteQueues()
        {
            KeyValuePair<QueuedAction, IGeometryItem>[] queue;
            lock (_queue)
            {
                // The queue is copied and cleared under the lock and then applied outside it.
                // Threads queueing during the run therefore add to the next batch instead of
                // waiting on the tree work.
                queue = _queue.ToArray();
                _queue.Clear();
            }
            // Actions run in the order they were queued; Delete is the default branch.
            foreach (var action in queue)
            {
                switch (action.Key)
                {
                    case QueuedAction.Insert:
                        Insert(action.Value);
                        break;
                    case QueuedAction.Update:
                        Update(action.Value);
                        break;
                    default:
                        Delete(action.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// Adds the visible items of the node and its children whose bounds meet the query bounds;
        /// isStatic, when given, keeps only the static or only the moving ones. Each item added is
        /// stamped with the current frame id.
        /// </summary>
        private void Collect(int index, Bounds bounds, IRenderList list, List<object> filter, bool? isStatic)
        {
            var node = _nodes[index];
            // The root is never culled, because items outside its square or without valid bounds
            // are stored there and must still be tested one by one.
            if (index != 0 && !Intersects(node.Bounds, bounds))
                return;
            foreach (var item in node.Items)
            {
                // A null isStatic keeps both kinds.
                if (isStatic.HasValue && item.IsStatic != isStatic.Value)
                    continue;
                var renderItem = item as IRenderListItem;
                if (renderItem == null || !item.GetVisiblity())
                    continue;
                var itemBounds = item.GetBounds();
                // Items without valid bounds skip the overlap test and are taken whenever they
                // pass the other checks.
                if (itemBounds != null && itemBounds.IsValid() && !Intersects(itemBounds, bounds))
                    continue;
                if (filter != null && !Matches(item, filter))
                    continue;
                // Only items that pass every check are stamped.
                item.FrameId = _frameId;
                list.Add(renderItem);
            }
            if (node.FirstChild < 0)
                return;
            // Children are visited in index order: the min-x/min-y, max-x/min-y, min-x/max-y and
            // max-x/max-y quarters.
            for (var i = 0; i < 4; i++)
                Collect(node.FirstChild + i, bounds, list, filter, isStatic);
        }

        /// <summary>
        /// An item passes a filter that names it or one of its parents.
        /// </summary>
        private static bool Matches(IGeometryItem item, List<object> filter)
        {
            // filter.Contains uses each entry's Equals, so the lookup is linear in the filter's
            // length for the item and for each ancestor.
            if (filter.Contains(item))
                return true;
            // Only VisualObject items have a parent chain to walk; any other item matches only by
            // itself.
            for (var parent = (item as VisualObject)?.Parent; parent != null; parent = parent.Parent)
            {
                if (filter.Contains(parent))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The quarter of the node that holds the whole bounds, made on first use; -1 when the
        /// bounds cross the node's middle.
        /// </summary>
        private int FindChild(int index, Bounds bounds)
        {
            var node = _nodes[index];
            var center = node.Bounds.GetCenter();
            // Each flag says the bounds lie wholly on one side of the centre. The tests are
            // inclusive, so bounds ending exactly on the centre line still fit.
            var right = bounds.Min.x >= center.x;
            var left = bounds.Max.x <= center.x;
            var top = bounds.Min.y >= center.y;
            var bottom = bounds.Max.y <= center.y;
            // Example: in node (-50,-50) to (50,50), bounds (10,5) to (20,15) are right and top,
            // so the child is FirstChild + 1 + 2, the max-x/max-y quarter. Bounds (-5,5) to (5,15)
            // are neither left nor right and stay in this node.
            if (!(left || right) || !(top || bottom))
                return -1;
            if (node.FirstChild < 0)
            {
                // All four quarters are made together and appended to the end of the list, so they
                // get consecutive indices and the offset scheme in the return holds.
                node.FirstChild = _nodes.Count;
                var min = node.Bounds.Min;
                var max = node.Bounds.Max;
                _nodes.Add(new Node { Depth = node.Depth + 1, Bounds = new Bounds(new Vector(min.x, min.y, 0), new Vector(center.x, center.y, 0)) });
                _nodes.Add(new Node { Depth = node.Depth + 1, Bounds = new Bounds(new Vector(center.x, min.y, 0), new Vector(max.x, center.y, 0)) });
                _nodes.Add(new Node { Depth = node.Depth + 1, Bounds = new Bounds(new Vector(min.x, center.y, 0), new Vector(center.x, max.y, 0)) });
                _nodes.Add(new Node { Depth = node.Depth + 1, Bounds = new Bounds(new Vector(center.x, center.y, 0), new Vector(max.x, max.y, 0)) });
            }
            // Zero-width bounds lying on the centre line are both left and right, and right wins.
            return node.FirstChild + (right ? 1 : 0) + (top ? 2 : 0);
        }

        private static bool Contains(Bounds outer, Bounds inner)
        {
            // Edges count as inside, so bounds equal to a node's square fit that node.
            return inner.Min.x >= outer.Min.x && inner.Max.x <= outer.Max.x && inner.Min.y >= outer.Min.y && inner.Max.y <= outer.Max.y;
        }

        private static bool Intersects(Bounds a, Bounds b)
        {
            // Touching edges count as overlapping.
            return a.Min.x <= b.Max.x && a.Max.x >= b.Min.x && a.Min.y <= b.Max.y && a.Max.y >= b.Min.y;
        }
    }
}
