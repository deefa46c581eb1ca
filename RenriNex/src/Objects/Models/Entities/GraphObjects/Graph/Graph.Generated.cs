#region
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Core;
using RenriNex.Core.Patterns;
using RenriNex.Engine.Serialization;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Entities.GraphObjects.Graph;
#if !SERVER && !TOOL
using RenriNex.Engine.Graphics;
#endif
#if TOOL
#endif
#endregion

namespace RenriNex.Objects.Models.Entities.GraphObjects.Graph {
  // ReSharper disable once UnusedMember.Global
  // ReSharper disable RedundantOverridenMember
  [GenerateBooster]
  public class Graph {
    public float NearMapSize = 10;
    public List<INode> Nodes = new List<INode>();
    public List<IArc> Arcs = new List<IArc>();
    public Queue<INode> RandomStack = new Queue<INode>();

    // ReSharper restore RedundantOverridenMember
    // ReSharper enable once UnusedMember.Global
    private readonly Dictionary<long, List<INode>> _nodesMap = new Dictionary<long, List<INode>>();
    private readonly Dictionary<long, List<INode>> _nodesNearMap = new Dictionary<long, List<INode>>();


    public void UpdateNodePosition(INode node, Vector newPosition) {
      var key = node.Position.CreateNearKey(NearMapSize);
      _nodesNearMap[key].Remove(node);
      _nodesMap[node.Position.CreateKey()].Remove(node);
      node.Position = newPosition;
      AddToBucket(_nodesMap, node.Position.CreateKey(), node);
      AddToBucket(_nodesNearMap, node.Position.CreateNearKey(NearMapSize), node);
    }

    private static void AddToBucket(Dictionary<long, List<INode>> map, long key, INode node) {
      if (!map.ContainsKey(key))
        map.Add(key, new List<INode>());
      map[key].Add(node);
    }

    public void Connect(INode a, INode b, List<IArc> arcs = null) {
      ConnectDirect(a, b, arcs);
      ConnectDirect(b, a, arcs);
    }

    public void DisconnectNeighbours(INode node, INode except) {
      var rl = new List<IArc>();
      foreach (var arc in node.OutcomingArcs)
        if (arc.GetEndNode() != except)
          rl.Add(arc);

      foreach (var arc in node.IncomingArcs)
        if (arc.GetStartNode() != except)
          rl.Add(arc);

      foreach (var arc in rl) RemoveArc(arc);
    }

    public void Disconnect(INode a, INode b) {
      DisconnectDirect(a, b);
      DisconnectDirect(b, a);
    }


    private bool HasDirectConnection(INode a, INode b) {
      foreach (var outcoming in a.OutcomingArcs)
      foreach (var incoming in b.IncomingArcs)
        if (outcoming == incoming) return true;
      return false;
    }

    private void ConnectDirect(INode n0, INode n1, List<IArc> arcs) {
      if (HasDirectConnection(n0, n1)) return;
      var arc = new InternalGraphArc(n0, n1);
      n0.OutcomingArcs.Add(arc);
      n1.IncomingArcs.Add(arc);
      Arcs.Add(arc);
      if (arcs != null) arcs.Add(arc);
    }

    private void DisconnectDirect(INode a, INode b) {
      var removeList = new List<IArc>();
      foreach (var outcoming in a.OutcomingArcs)
      foreach (var incoming in b.IncomingArcs)
        if (outcoming == incoming)
          removeList.Add(outcoming);

      foreach (var r in removeList) {
        a.OutcomingArcs.Remove(r);
        b.IncomingArcs.Remove(r);
        Arcs.Remove(r);
      }
    }

    public static bool Connected(INode a, INode b, Func<IArc, bool> enabled) {
      return ExistPath(a, b, enabled) && ExistPath(b, a, enabled);
    }

    public static bool ExistPath(INode a, INode b, Func<IArc, bool> enabled) {
      return AStar.FindPath(a, b, enabled, false) != null;
    }

    public static Graph FromEdges(IEnumerable<Edge> edges) {
      var graph = new Graph();
      foreach (var edge in edges) graph.AddEdge(edge.A, edge.B);

      var indexes = new List<int>(graph.Nodes.Count);
      for (var i = 0; i < graph.Nodes.Count; i++) indexes.Add(i);

      for (var i = graph.Nodes.Count - 1; i >= 0; i--) {
        var rk = MathF.Random(0, indexes.Count - 1);
        graph.RandomStack.Enqueue(graph.Nodes[indexes[rk]]);
        indexes.RemoveAt(rk);
      }

      return graph;
    }

    public static Graph FromSplines(IEnumerable<Vector[]> splines) {
      var graph = new Graph();
      foreach (var spline in splines)
      for (var i = 1; i < spline.Length; i++)
        graph.AddEdge(spline[i - 1], spline[i]);

      var indexes = new List<int>(graph.Nodes.Count);
      for (var i = 0; i < graph.Nodes.Count; i++) indexes.Add(i);

      for (var i = graph.Nodes.Count - 1; i >= 0; i--) {
        var rk = MathF.Random(0, indexes.Count - 1);
        graph.RandomStack.Enqueue(graph.Nodes[indexes[rk]]);
        indexes.RemoveAt(rk);
      }

      return graph;
    }

    public IArc FindClosestArc(Vector p) {
      var dist = float.MaxValue;
      IArc result = null;
      foreach (var arc in Arcs) {
        var dd = (Edge.GetProjection(arc.GetStartNode().Position, arc.GetEndNode().Position, p) - p).GetLengthXY();
        if (dd < dist) {
          result = arc;
          dist = dd;
        }
      }
      return result;
    }

    public List<INode> FindClosestNodes(Vector p, float r) {
      var result = new List<INode>();
      foreach (var node in Nodes)
        if ((node.Position - p).GetLengthXY() < r)
          result.Add(node);
      result = result.OrderBy(node => (node.Position - p).GetLengthXY()).ToList();
      return result;
    }

    public INode FindClosestNode(Vector p) {
      var dist = float.MaxValue;
      INode result = null;
      foreach (var node in Nodes) {
        var dd = (node.Position - p).GetLengthXY();
        if (dd < dist) {
          result = node;
          dist = dd;
        }
      }
      return result;
    }

    public INode FindNode(Vector p) {
      return FindOrCreateNode(p, false);
    }

    public void AddNearNodes(Vector p, float r, List<INode> result) {
      var key = p.CreateVectorKey(NearMapSize);
      for (var ky = key.y - 1; ky <= key.y + 1; ky++)
      for (var kx = key.x - 1; kx <= key.x + 1; kx++) {
        var k = new VectorKey(kx, ky).ToLong();
        if (_nodesNearMap.ContainsKey(k))
          foreach (var node in _nodesNearMap[k])
            if ((node.Position - p).GetLength() < r)
              result.Add(node);
      }
    }

    private void OnCreateNode(INode node) {
      var key = node.Position.CreateNearKey(NearMapSize);
      if (!_nodesNearMap.ContainsKey(key)) {
        var list = new List<INode>();
        _nodesNearMap.Add(key, list);
        list.Add(node);
      }
      else {
        _nodesNearMap[key].Add(node);
      }
    }

    public INode FindOrCreateNode(Vector p, bool create = true) {
      var key = p.CreateKey();
      if (_nodesMap.ContainsKey(key)) {
        var nodeList = _nodesMap[key];
        for (var np = 0; np < nodeList.Count; np++)
          if (Vector.Equal(nodeList[np].Position, p))
            return nodeList[np];
        if (!create)
          return null;

        var n = new InternalGraphNode(p);
        nodeList.Add(n);
        Nodes.Add(n);
        OnCreateNode(n);
        return n;
      }
      if (!create)
        return null;

      var newList = new List<INode>();
      _nodesMap.Add(key, newList);

      var nn = new InternalGraphNode(p);
      newList.Add(nn);
      Nodes.Add(nn);
      OnCreateNode(nn);
      return nn;
    }

    public List<IArc> AddEdges(IEnumerable<Edge> edges) {
      var result = new List<IArc>();
      foreach (var edge in edges)
        AddEdge(edge.A, edge.B, result);

      return result;
    }

    public void AddEdge(Vector p0, Vector p1, List<IArc> arcs = null) {
      var n0 = FindOrCreateNode(p0);
      var n1 = FindOrCreateNode(p1);
      var arc0 = new InternalGraphArc(n0, n1);
      var arc1 = new InternalGraphArc(n1, n0);
      n0.OutcomingArcs.Add(arc0);
      n0.IncomingArcs.Add(arc1);
      n1.OutcomingArcs.Add(arc1);
      n1.IncomingArcs.Add(arc0);
      Arcs.Add(arc0);
      Arcs.Add(arc1);
      if (arcs != null) {
        arcs.Add(arc0);
        arcs.Add(arc1);
      }
    }


    public INode GetRandomNode(INode except) {
      if (RandomStack.Count == 0) return null;
      var n = RandomStack.Dequeue();
      RandomStack.Enqueue(n);
      return n;
    }

    public void RemoveArc(IArc arc) {
      arc.GetStartNode().IncomingArcs.Remove(arc);
      arc.GetEndNode().IncomingArcs.Remove(arc);
      arc.GetStartNode().OutcomingArcs.Remove(arc);
      arc.GetEndNode().OutcomingArcs.Remove(arc);
      Arcs.Remove(arc);
    }

    public static void SetNodeArcsEnabled(INode node, bool value) {
      foreach (var incoming in node.IncomingArcs) incoming.Enabled = value;
      foreach (var outcoming in node.OutcomingArcs) outcoming.Enabled = value;
    }
  }
}
