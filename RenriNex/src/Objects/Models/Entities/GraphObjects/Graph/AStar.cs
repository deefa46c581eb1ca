/*
 * Finds shortest routes through a graph of INode objects joined by IArc arcs, and builds a tree of
 * shortest routes from one node out to a distance limit. FindPath wraps the start and goal nodes
 * in AStarNode records and calls WayTo, which runs an A* search and rebuilds the route by
 * following CameFrom links back to the start. GetDfsTree always expands the nearest pending node
 * next, keeps one GraphTreeNode per reached node in a map, and moves a node under a new parent
 * when a shorter route to it appears. GraphTree then answers nearest-node queries over that map.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Core;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.Objects.Models.Entities.GraphObjects.Graph
{
    /// <summary>
    /// Static entry points for path search and for building distance trees; every search creates
    /// fresh AStarNode or GraphTreeNode records, so the graph's own nodes are only read.
    /// </summary>
    [GenerateBooster]
    public class AStar
    {
        /// <summary>
        /// Search record that wraps one graph node (kept in Parent) and stores the route cost, the
        /// estimate and the back link for one search. It forwards Position and the arc lists to the
        /// wrapped node, so it can stand in for it as an INode.
        /// </summary>
        public class AStarNode : INode
        {
            public string test;
            public string test2;
            public INode Parent { get; set; }

            /// <summary>
            /// One list reused by every GetNeighbours call on this instance. Each call clears it,
            /// so a caller must finish reading the result before the next call.
            /// </summary>
            private List<AStarNode> _getNeighboursResult = new List<AStarNode>();

            public AStarNode(INode node)
            {
                Parent = node;
            }

            public float PathLengthFromStart { get; set; }

            public AStarNode CameFrom { get; set; }

            public float HeuristicEstimatePathLength { get; set; }

            /// <summary>
            /// The A* priority f = g + h. For example, a node 6 units into the route whose goal is
            /// 4 units away in a straight line scores 10.
            /// </summary>
            public float EstimateFullPathLength
            {
                get { return PathLengthFromStart + HeuristicEstimatePathLength; }
            }

            public Vector Position
            {
                get
                {
                    return Parent.Position;
                }
                set
                {
                    Parent.Position = value;
                }
            }

            public List<IArc> OutcomingArcs
            {
                get { return Parent.OutcomingArcs; }
            }
            public List<IArc> IncomingArcs
            {
                get { return Parent.IncomingArcs; }
            }
            
            /// <summary>
            /// Straight-line distance between the two wrapped positions. It is the h estimate to
            /// the goal and also the base length of a single step.
            /// </summary>
            private float GetHeuristicPathLength(AStarNode from, AStarNode to)
            {
                return (from.Position - to.Position).GetLength();
            }

            /// <summary>
            /// Follows CameFrom links from the goal record back to the start, collecting the
            /// wrapped nodes, then reverses them so the list runs from start to goal.
            /// </summary>
            private static List<INode> GetPathForNode(AStarNode pathNode)
            {
                var result = new List<INode>();
                var currentNode = pathNode;
                while (currentNode != null)
                {
                    result.Add(currentNode.Parent);
                    currentNode = currentNode.CameFrom;
                }
                result.Reverse();

                return result;
            }

            /// <summary>
            /// Builds new records for the nodes reachable over usable outgoing arcs of pathNode.
            /// Unless ignoreEnables is set, an arc is skipped when it is disabled or when the
            /// enabled filter rejects it. Arcs with negative weight are always skipped. A step
            /// straight back to the node pathNode came from is also skipped.
            /// </summary>
            List<AStarNode> GetNeighbours(AStarNode pathNode, AStarNode fnode, Func<IArc, bool> enabled, bool ignoreEnables)
            {
                var result = _getNeighboursResult;
                result.Clear();
                foreach(var arc in pathNode.OutcomingArcs)
                {
                    if(!arc.Enabled && !ignoreEnables)
                        continue;
                    if (enabled != null && !ignoreEnables)
                        if(!enabled(arc))
                            continue;
                    if (!arc.Enabled && !ignoreEnables)
                        continue;
                    if (arc.Weight < 0)
                        continue;
                    AStarNode nn = new AStarNode(arc.GetEndNode());
                    if (pathNode.CameFrom != null && nn.Parent == pathNode.CameFrom.Parent)
                        continue;
                    nn.CameFrom = pathNode;
                    // Step cost is the straight-line length times the arc weight. For example, a
                    // 5-unit arc with weight 2 adds 10 to g.
                    nn.PathLengthFromStart = pathNode.PathLengthFromStart + GetHeuristicPathLength(pathNode, nn) * arc.Weight;
                    nn.HeuristicEstimatePathLength = GetHeuristicPathLength(nn, fnode);
                    result.Add(nn);
                }
                return result;
            }

            /// <summary>
            /// A* search from this record to fnode. Nodes are matched by the wrapped Parent, not by
            /// record identity, because GetNeighbours creates a new record every time it reaches a
            /// node. Returns the route from start to goal, or null when the open set runs out.
            /// </summary>
            public List<INode> WayTo(AStarNode fnode, Func<IArc, bool> enabled = null, bool ignoreEnables = false)
            {
                var closedSet = new List<AStarNode>();
                var openSet = new List<AStarNode>();

                // Resets the start record so that values left from an earlier search cannot leak
                // into g, h or the route.
                CameFrom = null;
                PathLengthFromStart = 0;
                HeuristicEstimatePathLength = GetHeuristicPathLength(this, fnode);
                openSet.Add(this);
                while (openSet.Count > 0)
                {
                    // Picks the open node with the lowest f by sorting the whole open set, which
                    // costs O(n log n) for each expansion.
                    AStarNode currentNode = openSet.OrderBy(node => node.EstimateFullPathLength).First();

                    // The goal test runs when a node is taken from the open set, not when it is
                    // first reached. By then its g is the lowest found so far.
                    if (currentNode.Parent == fnode.Parent)
                        return GetPathForNode(currentNode);

                    openSet.Remove(currentNode);
                    closedSet.Add(currentNode);

                    foreach (AStarNode neighbourNode in GetNeighbours(currentNode, fnode, enabled, ignoreEnables))
                    {
                        // Nodes already expanded are never reopened, even if a cheaper route to
                        // them turns up later.
                        if (closedSet.Count(node => node.Parent == neighbourNode.Parent) > 0)
                            continue;

                        AStarNode openNode = openSet.FirstOrDefault(node => node.Parent == neighbourNode.Parent);

                        if (openNode == null)
                            openSet.Add(neighbourNode);
                        else
                            if (openNode.PathLengthFromStart > neighbourNode.PathLengthFromStart)
                            {
                                openNode.CameFrom = currentNode;
                                openNode.PathLengthFromStart = neighbourNode.PathLengthFromStart;
                            }
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Typed wrapper over WayTo. Each route entry is kept if it is a TNode, or if it is an
        /// AStarNode whose wrapped node is a TNode; other entries are dropped. Returns null when no
        /// route exists.
        /// </summary>
        public static IEnumerable<TNode> FindPath<TNode>(TNode start, TNode end, Func<IArc, bool> enabled = null, bool ignoreEnables = false) where TNode : class, INode
        {
            var way = new AStarNode(start).WayTo(new AStarNode(end), enabled,ignoreEnables);
            if (way == null)
                return null;
            var path = new List<TNode>();
            foreach (var n in way)
            {
                var node = n as TNode;
                if (node != null)
                    path.Add(node);
                else
                {
                    var aStarNode = n as AStarNode;
                    if (aStarNode != null)
                    {
                        var wrappedNode = aStarNode.Parent as TNode;
                        if (wrappedNode != null)
                            path.Add(wrappedNode);
                    }
                }
            }
            return path;
        }

        public static List<INode> FindPath(INode start, INode end)
        {
            return new AStarNode(start).WayTo(new AStarNode(end));
        }

        /// <summary>
        /// Grows a tree of shortest routes from node, always expanding the pending node with the
        /// smallest RootDistance first. A node whose distance reaches distanceLimit is still added
        /// to the tree and map, but it is not expanded. enabled is called for every enabled arc
        /// with no null check, so it must be supplied.
        /// </summary>
        public static GraphTree GetDfsTree(INode node, float distanceLimit, Func<IArc, bool> enabled)
        {
            var root = new GraphTreeNode(node);

            // Maps each reached graph node to its single tree record. This lets the search
            // recognise a node it has already reached and keeps each node in the tree at most
            // once.
            var tt = new Dictionary<INode, GraphTreeNode>();

            var stack = new List<GraphTreeNode>();
            stack.Add(root);
            var neighbours = new List<GraphTreeNode>();
            tt.Add(node, root);
            while (stack.Count > 0)
            {
                //Сортируем по близости
                stack.Sort((a, b) => a.RootDistance.CompareTo(b.RootDistance));
                var current = stack.First();
                stack.RemoveAt(0);
                neighbours.Clear();

                //Получаем всех соседей
                foreach (var arc in current.Node.OutcomingArcs)
                {
                    if (!arc.Enabled)
                        continue;
                    if (!enabled(arc))
                        continue;
                    var neighbor = arc.GetEndNode();
                    var arcWeight = arc.Weight;
                    //Создаем новый ход для соседа или перестраиваем если дистанция меньше
                    if (!tt.ContainsKey(neighbor))
                    {
                        var nn = new GraphTreeNode(neighbor);
                        tt.Add(neighbor, nn);
                        current.Children.Add(nn);
                        nn.Parent = current;
                        // ParentDistance is the planar length times the weight. For example,
                        // points that differ by (3,4,0) joined by an arc of weight 2 give 10, and
                        // RootDistance adds the parent's distance to that.
                        nn.ParentDistance = nn.CalcParentDistance(arcWeight);
                        nn.RootDistance = nn.ParentDistance + nn.Parent.RootDistance;
                        if (nn.RootDistance < distanceLimit)
                            stack.Add(nn);
                    }
                    else
                    {
                        var neigh = tt[neighbor];
                        var neighDist = neigh.CalcParentDistance(current, arcWeight);
                        var newDist = current.RootDistance + neighDist;
                        // A shorter route moves the node under current. It is queued only if it
                        // had been outside the limit and is now inside it; a node that was already
                        // inside the limit was queued when it was first reached.
                        if (newDist < neigh.RootDistance)
                        {
                            var wasOutsideLimit = neigh.RootDistance >= distanceLimit;
                            neigh.Parent.Children.Remove(neigh);
                            neigh.Parent = current;
                            current.Children.Add(neigh);
                            neigh.ParentDistance = neighDist;
                            neigh.RootDistance = newDist;
                            if (wasOutsideLimit && newDist < distanceLimit)
                                stack.Add(neigh);
                        }
                    }
                }
            }
            return new GraphTree
            {
                Root = root,
                NodesMap = tt
            };
        }
    }
    [GenerateBooster]
    public class GraphTree
    {
        public GraphTreeNode Root;
        public Dictionary<INode, GraphTreeNode> NodesMap;

        /// <summary>
        /// Linear scan over every mapped tree node for the one nearest p by GetLengthXY. A null
        /// filter accepts every node. Because the comparison is strict, the first of several
        /// equally near nodes wins. Returns null if the map is empty or the filter rejects every
        /// node.
        /// </summary>
        public GraphTreeNode FindNearestNode(Vector p, Func<GraphTreeNode, bool> filter)
        {
            var dist = float.MaxValue;
            GraphTreeNode result = null;
            foreach (var node in NodesMap)
            {
                if (filter != null)
                    if (!filter(node.Value))
                        continue;
                var d = (node.Value.Node.Position - p).GetLengthXY();
                if (d < dist)
                {
                    result = node.Value;
                    dist = d;
                }
            }
            return result;
        }
    }
    /// <summary>
    /// One node of the distance tree: the wrapped graph node, its parent and children, the weighted
    /// distance to the parent and the total distance to the root.
    /// </summary>
    public class GraphTreeNode
    {
        public GraphTreeNode Parent = null;
        public float ParentDistance = 0;
        public float RootDistance = 0;
        public INode Node = null;
        /// <summary>
        /// Appends this node and then each ancestor up to the root to the given list, so the root
        /// comes last. The list is not cleared first.
        /// </summary>
        public void GetPathToRoot(List < GraphTreeNode > stack)
        {
            var p = this;
            while(p != null)
            {
                stack.Add(p);
                p = p.Parent;
            }
        }
        public List<GraphTreeNode> Children = new List<GraphTreeNode>();
        public GraphTreeNode(INode node)
        {
            Node = node;
        }

        /// <summary>
        /// Weighted planar length from the given parent to this node; it is zero when there is no
        /// parent, as for the root.
        /// </summary>
        public float CalcParentDistance(GraphTreeNode parent,float w)
        {
            if (parent == null)
                return 0;
            return (Node.Position - parent.Node.Position).GetLengthXY()*w;
        }

        public float CalcParentDistance(float w)
        {
            return CalcParentDistance(Parent,w);
        }

        /// <summary>
        /// Recursively draws a red line, 5 units wide, from this node to each child, which shows
        /// the whole subtree.
        /// </summary>
        public void DebugRender(EditorRenderArgs e)
        {
            foreach(var c in Children)
            {
                e.Canvas.FillEdges(Color.Red, new Vector[] { Node.Position, c.Node.Position },5f);
                c.DebugRender(e);
            }
        }
    }
}
