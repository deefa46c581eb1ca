/*
 * Clones, writes and reads a GraphNodeStart for the static serialization system, across twenty
 * members: flags, texts, draw order, color, two Bounds values, and arrays of connectors, script
 * nodes and strings. SerializeHeader, CloneMembers, Serialize and Deserialize all walk these
 * members in the same order, from Breakpoint to Id. Clone creates a new node and passes it to
 * CloneMembers, which copies plain values by assignment and sends references and arrays through
 * the CloneArgs helpers. Serialize and Deserialize must stay in step, because each read takes the
 * value written at the same position.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
using System;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeStart
        : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new GraphNodeStart();
        }

        /// <summary>
        /// Declares each of the twenty members by name, type-name string and Type. The order
        /// matches the order in which Serialize writes and Deserialize reads.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Breakpoint", "System.Boolean", typeof(global::System.Boolean), null);
            e.AddProperty("Comment", "System.String", typeof(global::System.String), null);
            e.AddProperty("Outputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
            e.AddProperty("Error", "System.Boolean", typeof(global::System.Boolean), null);
            e.AddProperty("DrawOrder", "System.Int32", typeof(global::System.Int32), null);
            e.AddProperty("Blocking", "System.Boolean", typeof(global::System.Boolean), null);
            e.AddProperty("Title", "System.String", typeof(global::System.String), null);
            e.AddProperty("Name", "System.String", typeof(global::System.String), null);
            e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(global::RenriNex.Mathematics.Color), null);
            e.AddProperty("Bounds", "RenriNex.Mathematics.Geometry.Bounds", typeof(global::RenriNex.Mathematics.Geometry.Bounds), null);
            e.AddProperty("LoopEnd", "RenriNex.Mathematics.Geometry.Bounds", typeof(global::RenriNex.Mathematics.Geometry.Bounds), null);
            e.AddProperty("InnerText", "System.String[]", typeof(global::System.String[]), null);
            e.AddProperty("ExecutionInputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
            e.AddProperty("ExecutionOutputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
            e.AddProperty("AllParameters", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
            e.AddProperty("Inputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
            e.AddProperty("ExecutionScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(global::RenriNex.Script.NativeExecutor.ScriptNode[]), null);
            e.AddProperty("OutputScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(global::RenriNex.Script.NativeExecutor.ScriptNode[]), null);
            e.AddProperty("Hint", "System.String", typeof(global::System.String), null);
            e.AddProperty("Id", "System.String", typeof(global::System.String), null);
        }

        /// <summary>
        /// A null value returns null rather than an empty node.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            GraphNodeStart target = new GraphNodeStart();
            CloneMembers(value, target, e);
            return target;
        }

        /// <summary>
        /// If either argument is not a GraphNodeStart, this returns without registering or copying
        /// anything.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            GraphNodeStart _source = source as GraphNodeStart;
            GraphNodeStart _target = target as GraphNodeStart;
            if (_source == null)
                return;
            if (_target == null)
                return;
            // The pair is registered first, so it already exists before any reference or array
            // member is cloned.
            e.RegisterClone(source, _target);
            // Booleans, the integer, the strings and Color are copied by plain assignment. The
            // string instances are therefore shared between the source and the clone.
            _target.Breakpoint = _source.Breakpoint;
            _target.Comment = _source.Comment;
            // Connector arrays go through CloneRefArray instead of being assigned, unlike the
            // plain values around them.
            _target.Outputs = e.CloneRefArray(_source.Outputs);
            _target.Error = _source.Error;
            _target.DrawOrder = _source.DrawOrder;
            _target.Blocking = _source.Blocking;
            _target.Title = _source.Title;
            _target.Name = _source.Name;
            _target.Color = _source.Color;
            // Bounds and LoopEnd are cloned one at a time through CloneRef, not assigned.
            _target.Bounds = e.CloneRef(_source.Bounds);
            _target.LoopEnd = e.CloneRef(_source.LoopEnd);
            // InnerText uses the string-array helper rather than CloneRefArray.
            _target.InnerText = e.CloneStringArray(_source.InnerText);
            _target.ExecutionInputs = e.CloneRefArray(_source.ExecutionInputs);
            _target.ExecutionOutputs = e.CloneRefArray(_source.ExecutionOutputs);
            _target.AllParameters = e.CloneRefArray(_source.AllParameters);
            _target.Inputs = e.CloneRefArray(_source.Inputs);
            // Both script node arrays follow the same CloneRefArray route as the connector arrays.
            _target.ExecutionScriptNodes = e.CloneRefArray(_source.ExecutionScriptNodes);
            _target.OutputScriptNodes = e.CloneRefArray(_source.OutputScriptNodes);
            _target.Hint = _source.Hint;
            _target.Id = _source.Id;
        }

        /// <summary>
        /// Writes the members in a fixed order that Deserialize reads back in exactly the same
        /// order. Adding, removing or moving a line here needs the matching change in Deserialize
        /// and in SerializeHeader.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            GraphNodeStart source = (GraphNodeStart)value;
            e.Write(source.Breakpoint);
            e.Write(source.Comment);
            e.WriteRefArray(source.Outputs);
            e.Write(source.Error);
            e.Write(source.DrawOrder);
            e.Write(source.Blocking);
            e.Write(source.Title);
            e.Write(source.Name);
            // Color is written through the generic Write with its type named explicitly, and Read
            // with the same type argument brings it back.
            e.Write<global::RenriNex.Mathematics.Color>(source.Color);
            e.WriteRef(source.Bounds);
            e.WriteRef(source.LoopEnd);
            e.WriteStringArray(source.InnerText);
            e.WriteRefArray(source.ExecutionInputs);
            e.WriteRefArray(source.ExecutionOutputs);
            e.WriteRefArray(source.AllParameters);
            e.WriteRefArray(source.Inputs);
            e.WriteRefArray(source.ExecutionScriptNodes);
            e.WriteRefArray(source.OutputScriptNodes);
            e.Write(source.Hint);
            e.Write(source.Id);
        }

        /// <summary>
        /// Fills the instance it is given, one value per write. For example, the third read is the
        /// Outputs connector array that Serialize writes third.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            GraphNodeStart target = (GraphNodeStart)value;
            target.Breakpoint = e.Read<global::System.Boolean>();
            // Strings are read with ReadString, pairing each plain Write of a string.
            target.Comment = e.ReadString();
            // Each ReadRefArray1 pairs a WriteRefArray at the same position and names the element
            // type to rebuild.
            target.Outputs = e.ReadRefArray1<global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            target.Error = e.Read<global::System.Boolean>();
            target.DrawOrder = e.Read<global::System.Int32>();
            target.Blocking = e.Read<global::System.Boolean>();
            target.Title = e.ReadString();
            target.Name = e.ReadString();
            target.Color = e.Read<global::RenriNex.Mathematics.Color>();
            target.Bounds = e.ReadRef<global::RenriNex.Mathematics.Geometry.Bounds>();
            target.LoopEnd = e.ReadRef<global::RenriNex.Mathematics.Geometry.Bounds>();
            // ReadStringArray1 pairs the WriteStringArray used for InnerText.
            target.InnerText = e.ReadStringArray1();
            target.ExecutionInputs = e.ReadRefArray1<global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            target.ExecutionOutputs = e.ReadRefArray1<global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            target.AllParameters = e.ReadRefArray1<global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            target.Inputs = e.ReadRefArray1<global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            // Script node arrays are read with ScriptNode as the element type, while the four
            // arrays before them use GraphNodeConnectorModel.
            target.ExecutionScriptNodes = e.ReadRefArray1<global::RenriNex.Script.NativeExecutor.ScriptNode>();
            target.OutputScriptNodes = e.ReadRefArray1<global::RenriNex.Script.NativeExecutor.ScriptNode>();
            target.Hint = e.ReadString();
            target.Id = e.ReadString();
        }
    }
}
