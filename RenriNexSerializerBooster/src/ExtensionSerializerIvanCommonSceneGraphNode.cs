/*
 * Describes Ivan.Common.SceneGraphNode to the static serialization engine as five properties:
 * Position, Type, Name, Enabled and Arcs. It then clones, writes and reads exactly those members
 * in that order. The four value members are copied or written directly, while the Arcs list goes
 * through the engine's reference-list calls. Deserialize reads fields back in the order Serialize
 * wrote them, so a change to one method needs the same change in the other.
 */
using Ivan.Common;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{

    public class ExtensionSerializerIvanCommonSceneGraphNode : IExtensionSerializer
          , IExtensionCloner
          , IExtensionInstanciator
    {

        public object Instanciate()
        {
            return new Ivan.Common.SceneGraphNode();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Position", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector), null);
            e.AddProperty("Type", "Ivan.Common.NodeType", typeof(NodeType), null);
            e.AddProperty("Name", "System.String", typeof(string), null);
            e.AddProperty("Enabled", "System.Boolean", typeof(bool), null);
            e.AddProperty("Arcs", "System.Collections.Generic.List<Ivan.Common.SceneGraphArc>", typeof(System.Collections.Generic.List<Ivan.Common.SceneGraphArc>), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            var target = new Ivan.Common.SceneGraphNode();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var s = source as Ivan.Common.SceneGraphNode;
            var t = target as Ivan.Common.SceneGraphNode;
            if (s == null)
            {
                return;
            }
            if (t == null)
            {
                return;
            }
            // The target is registered before CloneRefList runs, so it is already on record when
            // the arcs are cloned.
            e.RegisterClone(source, target);
            t.Position = s.Position;
            t.Type = s.Type;
            t.Name = s.Name;
            t.Enabled = s.Enabled;
            // Arcs is the only member passed through CloneArgs; the four above are assigned
            // straight from the source.
            t.Arcs = e.CloneRefList<Ivan.Common.SceneGraphArc>(s.Arcs);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var v = (Ivan.Common.SceneGraphNode)value;
            e.Write(v.Position);
            // NodeType is stored as its int value and cast back on read, so renumbering the enum
            // changes what saved data decodes to.
            e.Write((int)v.Type);
            e.Write(v.Name);
            e.Write(v.Enabled);
            e.WriteRefList(v.Arcs);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var v = (Ivan.Common.SceneGraphNode)value;
            v.Position = e.Read<RenriNex.Mathematics.Vector>();
            v.Type = (NodeType)e.Read<int>();
            v.Name = e.ReadString();
            v.Enabled = e.Read<bool>();
            v.Arcs = e.ReadRefList<Ivan.Common.SceneGraphArc>();
        }
    }
}
