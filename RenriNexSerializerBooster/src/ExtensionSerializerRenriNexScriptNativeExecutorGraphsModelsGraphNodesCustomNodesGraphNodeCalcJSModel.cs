/*
 * Converts GraphNodeCalcJSModel objects to and from a positional stream, and deep-copies them, for
 * a static serialization engine. SerializeHeader declares the members with their names and types.
 * Serialize writes them in a fixed sequence, and Deserialize reads them back in that same sequence
 * onto an instance it is given, such as one made by Instanciate. Clone creates an empty model and
 * hands it to CloneMembers, which copies each member. Reference members are copied through the
 * CloneArgs helpers, while primitives, strings and Color are assigned directly.
 */
using System;
using RenriNex;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Script;
using RenriNex.Script.NativeExecutor;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Handles this one model type through three roles. The 23 members appear in the same order in
    /// SerializeHeader, CloneMembers, Serialize and Deserialize, and adding a member means editing
    /// all four.
    /// </summary>
    public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeCalcJSModel : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Returns a model built by its parameterless constructor. Deserialize can fill it because
        /// it assigns onto the object passed in rather than creating one.
        /// </summary>
        public object Instanciate()
        {
            return new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeCalcJSModel();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Each entry gives the member name, its type name as text, the matching Type and null
            // as the last argument. The list has the same order as the write and read sequences
            // below.
            e.AddProperty("Outputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
            e.AddProperty("Parameters", "System.String[]", typeof(System.String[]), null);
            e.AddProperty("ParametersCount", "System.Int32", typeof(System.Int32), null);
            e.AddProperty("ScriptText", "System.String", typeof(System.String), null);
            e.AddProperty("Breakpoints", "System.Int32[]", typeof(System.Int32[]), null);
            e.AddProperty("Comment", "System.String", typeof(System.String), null);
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
        public object Clone(object value, CloneArgs e)
        {
            // A null source gives a null clone, and no target object is created.
            if (value == null)
            {
                return null;
            }
            // The target is created here and then filled by CloneMembers, so Clone always returns
            // a new object rather than the source.
            var target = new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeCalcJSModel();
            CloneMembers(value, target, e);
            return target;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // The `as` casts turn a source or target of another type into null. CloneMembers then
            // returns silently and leaves the target unchanged instead of throwing.
            var s = source as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeCalcJSModel;
            var t = target as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeCalcJSModel;
            if (s == null)
            {
                return;
            }

            if (t == null)
            {
                return;
            }

            // The source-to-target pair is registered with the CloneArgs before any member is
            // copied, so it is already recorded while the nested arrays and references below are
            // cloned.
            e.RegisterClone(source, t);
            // Connector and script-node arrays go through CloneRefArray, string arrays through
            // CloneStringArray, and the int Breakpoints array through CloneValuesArray. Single
            // strings and primitives are assigned as they are.
            t.Outputs = e.CloneRefArray(s.Outputs);
            t.Parameters = e.CloneStringArray(s.Parameters);
            t.ParametersCount = s.ParametersCount;
            t.ScriptText = s.ScriptText;
            t.Breakpoints = e.CloneValuesArray(s.Breakpoints);
            t.Comment = s.Comment;
            t.Error = s.Error;
            t.DrawOrder = s.DrawOrder;
            t.Blocking = s.Blocking;
            t.Title = s.Title;
            t.Name = s.Name;
            // Color is assigned directly, like the primitives. It is also written with Write and
            // read with Read<T>, the same path the value members use.
            t.Color = s.Color;
            // Bounds and LoopEnd go through CloneRef instead of being assigned, so the clone does
            // not take the source's Bounds objects as they are.
            t.Bounds = e.CloneRef(s.Bounds);
            t.LoopEnd = e.CloneRef(s.LoopEnd);
            t.InnerText = e.CloneStringArray(s.InnerText);
            t.ExecutionInputs = e.CloneRefArray(s.ExecutionInputs);
            t.ExecutionOutputs = e.CloneRefArray(s.ExecutionOutputs);
            t.AllParameters = e.CloneRefArray(s.AllParameters);
            t.Inputs = e.CloneRefArray(s.Inputs);
            t.ExecutionScriptNodes = e.CloneRefArray(s.ExecutionScriptNodes);
            t.OutputScriptNodes = e.CloneRefArray(s.OutputScriptNodes);
            t.Hint = s.Hint;
            // Id is copied unchanged, so the clone carries the same Id string as its source.
            t.Id = s.Id;
        }
        public void Serialize(object value, SerializeWriter e)
        {
            // Unlike CloneMembers, this cast throws InvalidCastException for another type. A null
            // value passes the cast and then fails with NullReferenceException at the first member
            // access.
            var val = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeCalcJSModel)value;
            // The write order is the stream format: nothing names the fields, so moving, removing
            // or inserting a call here breaks reading of data written before the change.
            e.WriteRefArray(val.Outputs);
            e.WriteStringArray(val.Parameters);
            e.Write(val.ParametersCount);
            e.Write(val.ScriptText);
            e.WriteValuesArray(val.Breakpoints);
            e.Write(val.Comment);
            e.Write(val.Error);
            e.Write(val.DrawOrder);
            e.Write(val.Blocking);
            e.Write(val.Title);
            e.Write(val.Name);
            e.Write(val.Color);
            e.WriteRef(val.Bounds);
            e.WriteRef(val.LoopEnd);
            e.WriteStringArray(val.InnerText);
            e.WriteRefArray(val.ExecutionInputs);
            e.WriteRefArray(val.ExecutionOutputs);
            e.WriteRefArray(val.AllParameters);
            e.WriteRefArray(val.Inputs);
            e.WriteRefArray(val.ExecutionScriptNodes);
            e.WriteRefArray(val.OutputScriptNodes);
            e.Write(val.Hint);
            e.Write(val.Id);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            var val = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeCalcJSModel)value;
            // Reads the fields in exactly the order Serialize writes them, each with the matching
            // reader. WriteRefArray pairs with ReadRefArray1, WriteStringArray with
            // ReadStringArray1, WriteValuesArray with ReadValuesArray1<Int32>, and Write with
            // Read<T> or ReadString.
            val.Outputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            val.Parameters = e.ReadStringArray1();
            val.ParametersCount = e.Read<System.Int32>();
            val.ScriptText = e.ReadString();
            val.Breakpoints = e.ReadValuesArray1<System.Int32>();
            val.Comment = e.ReadString();
            val.Error = e.Read<System.Boolean>();
            val.DrawOrder = e.Read<System.Int32>();
            val.Blocking = e.Read<System.Boolean>();
            val.Title = e.ReadString();
            val.Name = e.ReadString();
            val.Color = e.Read<RenriNex.Mathematics.Color>();
            // Bounds and LoopEnd were written with WriteRef, so they are read back with ReadRef
            // rather than Read<T>.
            val.Bounds = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
            val.LoopEnd = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
            val.InnerText = e.ReadStringArray1();
            val.ExecutionInputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            val.ExecutionOutputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            val.AllParameters = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            val.Inputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            val.ExecutionScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
            val.OutputScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
            val.Hint = e.ReadString();
            // Id is the last field written, so reading it consumes the final field of this model's
            // data.
            val.Id = e.ReadString();
        }
    }
}
