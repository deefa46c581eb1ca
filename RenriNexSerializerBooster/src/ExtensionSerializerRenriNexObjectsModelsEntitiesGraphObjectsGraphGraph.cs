/*
 * Supplies the static serialization, cloning and instantiation hooks for the Graph type, covering
 * its four members NearMapSize, Nodes, Arcs and RandomStack. SerializeHeader declares these
 * members in the same order that Serialize writes them and Deserialize reads them, so all three
 * must change together. Clone creates an empty Graph and passes it to CloneMembers, which fills
 * it.
 */
namespace RenriNex.SerializerBooster
{
  /// <summary>
  /// Расширение для сериализации объектов класса RenriNex.Objects.Models.Entities.GraphObjects.Graph.Graph
  /// </summary>
  public class ExtensionSerializerRenriNexObjectsModelsEntitiesGraphObjectsGraphGraph : RenriNex.Engine.StaticSerialization.IExtensionSerializer,
    RenriNex.Engine.StaticSerialization.IExtensionCloner,
    RenriNex.Engine.StaticSerialization.IExtensionInstanciator
  {
    /// <summary>
    /// Returns a Graph built by its parameterless constructor with no members set; Deserialize
    /// fills an object it is given and does not create one.
    /// </summary>
    public object Instanciate()
    {
      return new RenriNex.Objects.Models.Entities.GraphObjects.Graph.Graph();
    }

    public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
    {
      e.AddProperty("NearMapSize", "System.Single", typeof(float), null);
      e.AddProperty("Nodes", "System.Collections.Generic.List<RenriNex.Objects.Models.Entities.GraphObjects.Graph.INode>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Entities.GraphObjects.Graph.INode>), null);
      e.AddProperty("Arcs", "System.Collections.Generic.List<RenriNex.Objects.Models.Entities.GraphObjects.Graph.IArc>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Entities.GraphObjects.Graph.IArc>), null);
      e.AddProperty("RandomStack", "System.Collections.Generic.Queue<RenriNex.Objects.Models.Entities.GraphObjects.Graph.INode>", typeof(System.Collections.Generic.Queue<RenriNex.Objects.Models.Entities.GraphObjects.Graph.INode>), null);
    }

    public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
    {
      // A null source gives a null clone rather than an empty graph.
      if (value == null) { return null; }
      var obj = new RenriNex.Objects.Models.Entities.GraphObjects.Graph.Graph();
      this.CloneMembers(value, obj, e);

      return obj;
    }

    public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
    {
      var src = source as RenriNex.Objects.Models.Entities.GraphObjects.Graph.Graph;
      var tgt = target as RenriNex.Objects.Models.Entities.GraphObjects.Graph.Graph;
      // If either argument is not a Graph, nothing is registered or copied.
      if (src == null) { return; }
      if (tgt == null) { return; }

      // The source-to-copy pair is registered before the lists and queue are cloned, so e can map
      // later references to source onto tgt.
      e.RegisterClone(source, tgt);
      tgt.NearMapSize = src.NearMapSize;
      // Only NearMapSize is copied by value; Nodes, Arcs and RandomStack are cloned through e.
      tgt.Nodes = e.CloneRefList(src.Nodes);
      tgt.Arcs = e.CloneRefList(src.Arcs);
      tgt.RandomStack = e.CloneRef(src.RandomStack);
    }

    public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
    {
      var obj = (RenriNex.Objects.Models.Entities.GraphObjects.Graph.Graph)value;
      // The write order must match the read order in Deserialize; swapping two writes would make
      // every later read take the wrong member's data.
      e.Write(obj.NearMapSize);
      e.WriteRefList(obj.Nodes);
      e.WriteRefList(obj.Arcs);
      e.WriteRef(obj.RandomStack);
    }

    public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
    {
      var obj = (RenriNex.Objects.Models.Entities.GraphObjects.Graph.Graph)value;
      obj.NearMapSize = e.Read<float>();
      obj.Nodes = e.ReadRefList<RenriNex.Objects.Models.Entities.GraphObjects.Graph.INode>();
      obj.Arcs = e.ReadRefList<RenriNex.Objects.Models.Entities.GraphObjects.Graph.IArc>();
      obj.RandomStack = e.ReadRef<System.Collections.Generic.Queue<RenriNex.Objects.Models.Entities.GraphObjects.Graph.INode>>();
    }
  }
}
