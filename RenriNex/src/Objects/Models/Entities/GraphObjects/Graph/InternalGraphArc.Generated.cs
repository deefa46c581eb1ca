#region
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
  public class InternalGraphArc : IArc {
    // ReSharper restore RedundantOverridenMember
    // ReSharper enable once UnusedMember.Global
    private INode _start;
    private INode _end;

    public InternalGraphArc(INode start, INode end) {
      Weight = 1;
      _start = start;
      _end = end;
      Enabled = true;
    }

    public INode GetStartNode() {
      return _start;
    }

    public INode GetEndNode() {
      return _end;
    }

    public float Weight { get; set; }
    public bool Enabled { get; set; }
    public object UserData { get; set; }
  }
}
