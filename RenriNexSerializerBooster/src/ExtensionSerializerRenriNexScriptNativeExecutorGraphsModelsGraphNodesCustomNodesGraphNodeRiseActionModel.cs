/*
 * Converts GraphNodeRiseActionModel objects to and from a serialized stream and makes copies of
 * them, through one class that acts as serializer, cloner and instantiator. SerializeHeader
 * declares twenty-four properties by name and type. Serialize writes those same properties in the
 * same order, and Deserialize reads them back in that order, so the three lists must change
 * together. Clone allocates a new model and hands it to CloneMembers, which registers the pair and
 * then copies each property. Deserialize fills an object it is given rather than creating one, and
 * Instanciate can supply that object.
 */
namespace RenriNex.SerializerBooster
{
  using System;
  using RenriNex.Mathematics;
  using RenriNex.Mathematics.Geometry;
  using RenriNex.Engine.StaticSerialization;
  using RenriNex.Script.NativeExecutor;
  using RenriNex.Script.NativeExecutor.GraphsModels;
  using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
  using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;

  public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeRiseActionModel : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
  {
    /// <summary>
    /// Returns a model with default property values and sets nothing, leaving Deserialize or
    /// CloneMembers to fill it.
    /// </summary>
    public object Instanciate ()
    {
      return new GraphNodeRiseActionModel();
    }

    /// <summary>
    /// Each AddProperty call passes a property name, its full type name as text, the runtime type
    /// and null. The order here matches the order in which Serialize writes and Deserialize reads.
    /// </summary>
    public void SerializeHeader (SerializeHeaderArgs e)
    {
      e.AddProperty ("ActionName", "System.String", typeof(string), null);
      e.AddProperty ("Await", "System.Boolean", typeof(bool), null);
      e.AddProperty ("Parameters", "System.String[]", typeof(string[]), null);
      e.AddProperty ("ParametersCount", "System.Int32", typeof(int), null);
      e.AddProperty ("Breakpoint", "System.Boolean", typeof(bool), null);
      e.AddProperty ("Comment", "System.String", typeof(string), null);
      e.AddProperty ("Outputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(GraphNodeConnectorModel[]), null);
      e.AddProperty ("Error", "System.Boolean", typeof(bool), null);
      e.AddProperty ("DrawOrder", "System.Int32", typeof(int), null);
      e.AddProperty ("Blocking", "System.Boolean", typeof(bool), null);
      e.AddProperty ("Title", "System.String", typeof(string), null);
      e.AddProperty ("Name", "System.String", typeof(string), null);
      e.AddProperty ("Color", "RenriNex.Mathematics.Color", typeof(Color), null);
      e.AddProperty ("Bounds", "RenriNex.Mathematics.Geometry.Bounds", typeof(Bounds), null);
      e.AddProperty ("LoopEnd", "RenriNex.Mathematics.Geometry.Bounds", typeof(Bounds), null);
      e.AddProperty ("InnerText", "System.String[]", typeof(string[]), null);
      e.AddProperty ("ExecutionInputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(GraphNodeConnectorModel[]), null);
      e.AddProperty ("ExecutionOutputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(GraphNodeConnectorModel[]), null);
      e.AddProperty ("AllParameters", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(GraphNodeConnectorModel[]), null);
      e.AddProperty ("Inputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(GraphNodeConnectorModel[]), null);
      e.AddProperty ("ExecutionScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(ScriptNode[]), null);
      e.AddProperty ("OutputScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(ScriptNode[]), null);
      e.AddProperty ("Hint", "System.String", typeof(string), null);
      e.AddProperty ("Id", "System.String", typeof(string), null);
    }

    /// <summary>
    /// A null value yields null. A non-null value of another type still yields a new, empty
    /// GraphNodeRiseActionModel, because CloneMembers returns without copying when its cast fails.
    /// </summary>
    public object Clone (object value, CloneArgs e)
    {
      if (value == null) {
        return null;
      }
      var target = new GraphNodeRiseActionModel ();

      CloneMembers (value, target, e);
      return target;
    }

    /// <summary>
    /// Both arguments must be GraphNodeRiseActionModel instances. If either cast gives null, the
    /// method returns before registering or copying anything.
    /// </summary>
    public void CloneMembers (object source, object target, CloneArgs e)
    {
      var _source = source as GraphNodeRiseActionModel;
      var _target = target as GraphNodeRiseActionModel;

      if (_source == null) {
        return;
      }
      if (_target == null) {
        return;
      }
      // The source-to-target pair is registered before any nested CloneRef or CloneRefArray call,
      // so those calls run with this mapping already recorded in e.
      e.RegisterClone (source, _target);
      // Strings and value types such as bool, int and Color are assigned directly. String arrays
      // go through CloneStringArray, and the connector, Bounds and ScriptNode members go through
      // CloneRef or CloneRefArray, so they pass through e's helpers instead of being shared by
      // plain assignment.
      _target.ActionName = _source.ActionName;
      _target.Await = _source.Await;
      _target.Parameters = e.CloneStringArray (_source.Parameters);
      // ParametersCount is copied as stored; it is not recomputed from the length of Parameters.
      _target.ParametersCount = _source.ParametersCount;
      _target.Breakpoint = _source.Breakpoint;
      _target.Comment = _source.Comment;
      _target.Outputs = e.CloneRefArray (_source.Outputs);
      _target.Error = _source.Error;
      _target.DrawOrder = _source.DrawOrder;
      _target.Blocking = _source.Blocking;
      _target.Title = _source.Title;
      _target.Name = _source.Name;
      _target.Color = _source.Color;
      _target.Bounds = e.CloneRef (_source.Bounds);
      _target.LoopEnd = e.CloneRef (_source.LoopEnd);
      _target.InnerText = e.CloneStringArray (_source.InnerText);
      _target.ExecutionInputs = e.CloneRefArray (_source.ExecutionInputs);
      _target.ExecutionOutputs = e.CloneRefArray (_source.ExecutionOutputs);
      _target.AllParameters = e.CloneRefArray (_source.AllParameters);
      _target.Inputs = e.CloneRefArray (_source.Inputs);
      _target.ExecutionScriptNodes = e.CloneRefArray (_source.ExecutionScriptNodes);
      _target.OutputScriptNodes = e.CloneRefArray (_source.OutputScriptNodes);
      _target.Hint = _source.Hint;
      _target.Id = _source.Id;
    }

    /// <summary>
    /// The cast throws InvalidCastException for any other type, and a null value fails at the first
    /// member access.
    /// </summary>
    public void Serialize (object value, SerializeWriter e)
    {
      var m = (GraphNodeRiseActionModel)value;

      e.Write (m.ActionName);
      e.Write (m.Await);
      e.WriteStringArray (m.Parameters);
      e.Write (m.ParametersCount);
      e.Write (m.Breakpoint);
      e.Write (m.Comment);
      // Outputs, Bounds, LoopEnd and the other connector and script-node members use the Ref
      // writers, matching the ReadRef and ReadRefArray1 calls in Deserialize, while Color is
      // written by value with Write.
      e.WriteRefArray (m.Outputs);
      e.Write (m.Error);
      e.Write (m.DrawOrder);
      e.Write (m.Blocking);
      e.Write (m.Title);
      e.Write (m.Name);
      e.Write (m.Color);
      e.WriteRef (m.Bounds);
      e.WriteRef (m.LoopEnd);
      e.WriteStringArray (m.InnerText);
      e.WriteRefArray (m.ExecutionInputs);
      e.WriteRefArray (m.ExecutionOutputs);
      e.WriteRefArray (m.AllParameters);
      e.WriteRefArray (m.Inputs);
      e.WriteRefArray (m.ExecutionScriptNodes);
      e.WriteRefArray (m.OutputScriptNodes);
      e.Write (m.Hint);
      e.Write (m.Id);
    }

    /// <summary>
    /// Reads must follow the write order in Serialize exactly, each with the matching type. For
    /// example, the fourth read is Read&lt;int&gt; for ParametersCount because the fourth write is
    /// that int. Reading a member out of order or with another type would misread it and every
    /// value after it.
    /// </summary>
    public void Deserialize (object value, SerializeReader e)
    {
      var m = (GraphNodeRiseActionModel)value;

      m.ActionName = e.ReadString ();
      m.Await = e.Read<bool> ();
      m.Parameters = e.ReadStringArray1 ();
      m.ParametersCount = e.Read<int> ();
      m.Breakpoint = e.Read<bool> ();
      m.Comment = e.ReadString ();
      m.Outputs = e.ReadRefArray1<GraphNodeConnectorModel> ();
      m.Error = e.Read<bool> ();
      m.DrawOrder = e.Read<int> ();
      m.Blocking = e.Read<bool> ();
      m.Title = e.ReadString ();
      m.Name = e.ReadString ();
      m.Color = e.Read<Color> ();
      m.Bounds = e.ReadRef<Bounds> ();
      m.LoopEnd = e.ReadRef<Bounds> ();
      m.InnerText = e.ReadStringArray1 ();
      m.ExecutionInputs = e.ReadRefArray1<GraphNodeConnectorModel> ();
      m.ExecutionOutputs = e.ReadRefArray1<GraphNodeConnectorModel> ();
      m.AllParameters = e.ReadRefArray1<GraphNodeConnectorModel> ();
      m.Inputs = e.ReadRefArray1<GraphNodeConnectorModel> ();
      m.ExecutionScriptNodes = e.ReadRefArray1<ScriptNode> ();
      m.OutputScriptNodes = e.ReadRefArray1<ScriptNode> ();
      m.Hint = e.ReadString ();
      m.Id = e.ReadString ();
    }
  }
}
