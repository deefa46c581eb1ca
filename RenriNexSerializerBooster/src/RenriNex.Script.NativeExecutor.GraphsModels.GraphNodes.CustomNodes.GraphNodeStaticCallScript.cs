/*
 * Connects GraphNodeStaticCallScript to the static serialization engine: it creates instances,
 * describes the node's properties, deep-copies a node, and writes and reads it as a stream of
 * values. SerializeHeader, Serialize and Deserialize each handle the same 22 properties in the
 * same order, from Await through Id. The stream has no field names, so the three lists must stay
 * aligned. Adding, removing or reordering a property in one without the others shifts every later
 * value. Clone makes an empty node and hands it to CloneMembers, which copies the properties in
 * that same order.
 */
using System;
using RenriNex;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Script.NativeExecutor;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;

#pragma warning disable

using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
  /// <summary>
  /// Implements the three engine roles for one node type, so the engine can create, copy and write
  /// this node through one object.
  /// </summary>
  public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeStaticCallScript : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
  {
    /// <summary>
    /// Returns a node with only its constructor defaults; no property values are set here.
    /// </summary>
    public object Instanciate() 
    {
      return new GraphNodeStaticCallScript();
    }

    #region HEADER

    /// <summary>
    /// Each entry gives the property name, the full type name as text and the Type object, with
    /// null as the last argument on every line. Entries are listed in the same order Serialize
    /// writes the values.
    /// </summary>
    public void SerializeHeader(SerializeHeaderArgs e) 
    {
      // Await and Url belong to the node type itself, Breakpoint to GraphNodeExecutoinModel, Id to
      // GraphIdModel, and the rest to GraphNodeModel, matching the casts used in CloneMembers,
      // Serialize and Deserialize.
      e.AddProperty("Await", "System.Boolean", typeof(System.Boolean), null);
      e.AddProperty("Url", "System.String", typeof(System.String), null);
      e.AddProperty("Breakpoint", "System.Boolean", typeof(System.Boolean), null);
      e.AddProperty("Comment", "System.String", typeof(System.String), null);
      e.AddProperty("Outputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
      e.AddProperty("Error", "System.Boolean", typeof(System.Boolean), null);
      e.AddProperty("DrawOrder", "System.Int32", typeof(System.Int32), null);
      e.AddProperty("Blocking", "System.Boolean", typeof(System.Boolean), null);
      e.AddProperty("Title", "System.String", typeof(System.String), null);
      e.AddProperty("Name", "System.String", typeof(System.String), null);
      e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), null);
      e.AddProperty("Bounds", "RenriNex.Mathematics.Geometry.Bounds", typeof(RenriNex.Mathematics.Geometry.Bounds), null);
      e.AddProperty("LoopEnd", "RenriNex.Mathematics.Geometry.Bounds", typeof(RenriNex.Mathematics.Geometry.Bounds), null);
      e.AddProperty("InnerText", "System.String[]", typeof(System.String[]), null);
      e.AddProperty("ExecutionInputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
      e.AddProperty("ExecutionOutputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
      e.AddProperty("AllParameters", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
      e.AddProperty("Inputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
      e.AddProperty("ExecutionScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(RenriNex.Script.NativeExecutor.ScriptNode[]), null);
      e.AddProperty("OutputScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(RenriNex.Script.NativeExecutor.ScriptNode[]), null);
      e.AddProperty("Hint", "System.String", typeof(System.String), null);
      e.AddProperty("Id", "System.String", typeof(System.String), null);
    }

    #endregion

    #region CLONE

    /// <summary>
    /// Returns a new node whose members are copied from value, or null when value is null.
    /// </summary>
    public object Clone(object value, CloneArgs e)
    {
      // A null input returns at once, before any node is allocated or registered.
      if (value == null)
        return null;

      // Despite its name, this variable is the new target; it is passed as CloneMembers' target
      // argument.
      GraphNodeStaticCallScript source = new GraphNodeStaticCallScript();
      CloneMembers(value, source, e);

      return source;
    }

    /// <summary>
    /// Copies every listed member from source into an existing target, and can also be called
    /// directly on an object that already exists.
    /// </summary>
    public void CloneMembers(object source, object target, CloneArgs e)
    {
      // The as casts turn a wrong-typed argument into null instead of throwing.
      GraphNodeStaticCallScript x = source as GraphNodeStaticCallScript;
      GraphNodeStaticCallScript y = target as GraphNodeStaticCallScript;
      
      // If either object is not this node type, the method returns without registering anything
      // and leaves the target unchanged.
      if (x == null)
        return;

      if (y == null)
        return;

      // The source/target pair is recorded before any member is copied, so it is already in place
      // while the nested CloneRef and CloneRefArray calls run.
      e.RegisterClone(source, y);

      // Booleans, numbers, strings and Color are assigned directly. Connector arrays, script node
      // arrays and Bounds go through the CloneArgs helpers, and InnerText goes through
      // CloneStringArray. Casting to a base type reaches that base class's member even if a
      // derived type hides it with new.
      y.Await = x.Await;
      y.Url = x.Url;
      ((GraphNodeExecutoinModel)y).Breakpoint = ((GraphNodeExecutoinModel)x).Breakpoint;
      ((GraphNodeModel)y).Comment = ((GraphNodeModel)x).Comment;
      ((GraphNodeModel)y).Outputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(((GraphNodeModel)x).Outputs);
      ((GraphNodeModel)y).Error = ((GraphNodeModel)x).Error;
      ((GraphNodeModel)y).DrawOrder = ((GraphNodeModel)x).DrawOrder;
      ((GraphNodeModel)y).Blocking = ((GraphNodeModel)x).Blocking;
      ((GraphNodeModel)y).Title = ((GraphNodeModel)x).Title;
      ((GraphNodeModel)y).Name = ((GraphNodeModel)x).Name;
      ((GraphNodeModel)y).Color = ((GraphNodeModel)x).Color;
      ((GraphNodeModel)y).Bounds = e.CloneRef<RenriNex.Mathematics.Geometry.Bounds>(((GraphNodeModel)x).Bounds);
      ((GraphNodeModel)y).LoopEnd = e.CloneRef<RenriNex.Mathematics.Geometry.Bounds>(((GraphNodeModel)x).LoopEnd);
      ((GraphNodeModel)y).InnerText = e.CloneStringArray(((GraphNodeModel)x).InnerText);
      ((GraphNodeModel)y).ExecutionInputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(((GraphNodeModel)x).ExecutionInputs);
      ((GraphNodeModel)y).ExecutionOutputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(((GraphNodeModel)x).ExecutionOutputs);
      ((GraphNodeModel)y).AllParameters = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(((GraphNodeModel)x).AllParameters);
      ((GraphNodeModel)y).Inputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(((GraphNodeModel)x).Inputs);
      ((GraphNodeModel)y).ExecutionScriptNodes = e.CloneRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(((GraphNodeModel)x).ExecutionScriptNodes);
      ((GraphNodeModel)y).OutputScriptNodes = e.CloneRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(((GraphNodeModel)x).OutputScriptNodes);
      ((GraphNodeModel)y).Hint = ((GraphNodeModel)x).Hint;
      ((GraphIdModel)y).Id = ((GraphIdModel)x).Id;
    }

    #endregion

    #region SERIALIZE

    /// <summary>
    /// The direct cast throws InvalidCastException for a value of another type, and a null value
    /// fails with NullReferenceException on the first member read.
    /// </summary>
    public void Serialize(object value, SerializeWriter e)
    {
      GraphNodeStaticCallScript x = (GraphNodeStaticCallScript)value;

      // Each value goes into the stream in header order. Deserialize must read them back in
      // exactly this sequence.
      e.Write(x.Await);
      e.Write(x.Url);
      e.Write(((GraphNodeExecutoinModel)x).Breakpoint);
      e.Write(((GraphNodeModel)x).Comment);
      // Reference-typed members use WriteRef and WriteRefArray, while value-typed members use
      // Write.
      e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(((GraphNodeModel)x).Outputs);
      e.Write(((GraphNodeModel)x).Error);
      e.Write(((GraphNodeModel)x).DrawOrder);
      e.Write(((GraphNodeModel)x).Blocking);
      e.Write(((GraphNodeModel)x).Title);
      e.Write(((GraphNodeModel)x).Name);
      // Color is written by value with the generic Write, while the two Bounds members that follow
      // are written as references.
      e.Write<RenriNex.Mathematics.Color>(((GraphNodeModel)x).Color);
      e.WriteRef<RenriNex.Mathematics.Geometry.Bounds>(((GraphNodeModel)x).Bounds);
      e.WriteRef<RenriNex.Mathematics.Geometry.Bounds>(((GraphNodeModel)x).LoopEnd);
      // InnerText uses the string-array writer, which Deserialize pairs with ReadStringArray1.
      e.WriteStringArray(((GraphNodeModel)x).InnerText);
      e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(((GraphNodeModel)x).ExecutionInputs);
      e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(((GraphNodeModel)x).ExecutionOutputs);
      e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(((GraphNodeModel)x).AllParameters);
      e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(((GraphNodeModel)x).Inputs);
      e.WriteRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(((GraphNodeModel)x).ExecutionScriptNodes);
      e.WriteRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(((GraphNodeModel)x).OutputScriptNodes);
      e.Write(((GraphNodeModel)x).Hint);
      // Id is the last value written; Deserialize's final ReadString must match it.
      e.Write(((GraphIdModel)x).Id);
    }

    #endregion

    #region DESERIALIZE

    /// <summary>
    /// Fills an existing node, such as one from Instanciate, from a stream that Serialize wrote.
    /// For example, if Serialize wrote Breakpoint before Url but this method did not, the boolean's
    /// bytes would be read as Url and every later member would be misread.
    /// </summary>
    public void Deserialize(object value, SerializeReader e)
    {
      // Like Serialize, this uses a direct cast, so a value of another type throws.
      GraphNodeStaticCallScript x = (GraphNodeStaticCallScript)value;

      // Each read uses the same type as its matching write: Read of a bool for Write of a bool,
      // and Read of an Int32 for DrawOrder.
      x.Await = e.Read<System.Boolean>();
      // ReadString pairs with Write of a string. Array members use the ReadRefArray1 and
      // ReadStringArray1 methods, which pair with WriteRefArray and WriteStringArray.
      x.Url = e.ReadString();
      ((GraphNodeExecutoinModel)x).Breakpoint = e.Read<System.Boolean>();
      ((GraphNodeModel)x).Comment = e.ReadString();
      ((GraphNodeModel)x).Outputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
      ((GraphNodeModel)x).Error = e.Read<System.Boolean>();
      ((GraphNodeModel)x).DrawOrder = e.Read<System.Int32>();
      ((GraphNodeModel)x).Blocking = e.Read<System.Boolean>();
      ((GraphNodeModel)x).Title = e.ReadString();
      ((GraphNodeModel)x).Name = e.ReadString();
      ((GraphNodeModel)x).Color = e.Read<RenriNex.Mathematics.Color>();
      ((GraphNodeModel)x).Bounds = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
      ((GraphNodeModel)x).LoopEnd = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
      ((GraphNodeModel)x).InnerText = e.ReadStringArray1();
      ((GraphNodeModel)x).ExecutionInputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
      ((GraphNodeModel)x).ExecutionOutputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
      ((GraphNodeModel)x).AllParameters = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
      ((GraphNodeModel)x).Inputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
      ((GraphNodeModel)x).ExecutionScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
      ((GraphNodeModel)x).OutputScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
      ((GraphNodeModel)x).Hint = e.ReadString();
      ((GraphIdModel)x).Id = e.ReadString();
    }

    #endregion

  }
}

#pragma warning restore
