#region
using RenriNex.Engine.Callbacks.Implementations;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Entities.Particles.ParticleEmitters;
using RenriNex.Objects.Models.Units.Abilities;
#if !SERVER && !TOOL
using RenriNex.Engine.Graphics;
using RenriNex.Objects.Models.Entities.Particles.ParticleEmitters.Emiter;
#endif
#if TOOL
using RenriNex.Objects.Models.Entities.Particles.ParticleEmitters.EmiterEditor;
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
