#region
using System.Collections.Generic;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
#if !SERVER && !TOOL
using RenriNex.Engine.Graphics;
#endif
#if TOOL
#endif
#endregion

namespace RenriNex.Objects.Models.Entities.GraphObjects.Graph {
  // ReSharper disable once UnusedMember.Global
  // ReSharper disable RedundantOverridenMember
  public class InternalGraphNode : INode {
    // ReSharper restore RedundantOverridenMember
    // ReSharper enable once UnusedMember.Global
    public InternalGraphNode(Vector pos) {
      Position = pos;
    }

    public Vector Position { get; set; }
    private List<IArc> _outcomingArcs = new List<IArc>();

    public List<IArc> OutcomingArcs {
      get { return _outcomingArcs; }
    }

    private List<IArc> _incomingArcs = new List<IArc>();

    public List<IArc> IncomingArcs {
      get { return _incomingArcs; }
    }
  }
}
