/*
 * Gives the GraphDragDataContext type serialization, cloning and instantiation through the
 * booster's extension interfaces. SerializeHeader declares twenty properties with their type
 * names. Serialize writes those twenty values one after another with no names between them.
 * Deserialize reads them back in the same sequence into an object that Instanciate or the caller
 * supplies. Clone creates a fresh instance and passes it to CloneMembers, which registers the pair
 * with CloneArgs and then copies each member. Reference-typed members go through CloneRef or
 * CloneRefArray, while strings, bools, the int and Color are assigned directly. Because values are
 * positional, the header, Serialize and Deserialize must list the members in one shared order.
 */
using System;
using RenriNex.Core;
using RenriNex.Engine.StaticSerialization;
using RenriNex;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Holds no fields, so one instance can serve any number of calls; all per-operation state
    /// lives in the args, writer or reader objects passed in.
    /// </summary>
    public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphDragDataContext : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Produces an empty object through the parameterless constructor, the kind of target
        /// Deserialize fills in place.
        /// </summary>
        public object Instanciate()
        {
            return new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext();
        }

        /// <summary>
        /// Each property is declared with a type-name string, its runtime Type and a null last
        /// argument, in the same order Serialize writes the values.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Comment", "System.String", typeof(string), null);
            e.AddProperty("Outputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
            e.AddProperty("Error", "System.Boolean", typeof(bool), null);
            e.AddProperty("Values", "RenriNex.Core.INamed[]", typeof(RenriNex.Core.INamed[]), null);
            e.AddProperty("DrawOrder", "System.Int32", typeof(int), null);
            e.AddProperty("Blocking", "System.Boolean", typeof(bool), null);
            e.AddProperty("Title", "System.String", typeof(string), null);
            e.AddProperty("Name", "System.String", typeof(string), null);
            e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), null);
            e.AddProperty("Bounds", "RenriNex.Mathematics.Geometry.Bounds", typeof(RenriNex.Mathematics.Geometry.Bounds), null);
            e.AddProperty("LoopEnd", "RenriNex.Mathematics.Geometry.Bounds", typeof(RenriNex.Mathematics.Geometry.Bounds), null);
            e.AddProperty("InnerText", "System.String[]", typeof(string[]), null);
            e.AddProperty("ExecutionInputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
            e.AddProperty("ExecutionOutputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
            e.AddProperty("AllParameters", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
            e.AddProperty("Inputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
            e.AddProperty("ExecutionScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(RenriNex.Script.NativeExecutor.ScriptNode[]), null);
            e.AddProperty("OutputScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(RenriNex.Script.NativeExecutor.ScriptNode[]), null);
            e.AddProperty("Hint", "System.String", typeof(string), null);
            e.AddProperty("Id", "System.String", typeof(string), null);
        }

        /// <summary>
        /// A null source yields null without creating anything; otherwise the new empty target gets
        /// its members from CloneMembers.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null) return null;
            RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext target = new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext();
            CloneMembers(value, target, e);
            return target;
        }

        /// <summary>
        /// Returns silently, copying nothing, when either object is not a GraphDragDataContext, so
        /// a wrong target stays untouched.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext src = source as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext;
            RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext dst = target as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext;
            if (src == null) return;
            if (dst == null) return;
            // Registration comes before every member copy, so it is in place by the time any
            // CloneRef or CloneRefArray call below runs.
            e.RegisterClone(source, dst);
            // Strings are immutable, so sharing the source's string instances is enough here and
            // for Title, Name, Hint and Id.
            dst.Comment = src.Comment;
            // Connector arrays go through CloneRefArray instead of being assigned, so the clone
            // does not share the source's array object.
            dst.Outputs = e.CloneRefArray<GraphNodeConnectorModel>(src.Outputs);
            dst.Error = src.Error;
            dst.Values = e.CloneRefArray<RenriNex.Core.INamed>(src.Values);
            dst.DrawOrder = src.DrawOrder;
            dst.Blocking = src.Blocking;
            dst.Title = src.Title;
            dst.Name = src.Name;
            // Color is assigned as is, while the two Bounds members below go through CloneRef.
            dst.Color = src.Color;
            dst.Bounds = e.CloneRef<RenriNex.Mathematics.Geometry.Bounds>(src.Bounds);
            dst.LoopEnd = e.CloneRef<RenriNex.Mathematics.Geometry.Bounds>(src.LoopEnd);
            // InnerText is copied through CloneStringArray, so changing an element of the clone's
            // array leaves the source's array unchanged.
            dst.InnerText = e.CloneStringArray(src.InnerText);
            dst.ExecutionInputs = e.CloneRefArray<GraphNodeConnectorModel>(src.ExecutionInputs);
            dst.ExecutionOutputs = e.CloneRefArray<GraphNodeConnectorModel>(src.ExecutionOutputs);
            dst.AllParameters = e.CloneRefArray<GraphNodeConnectorModel>(src.AllParameters);
            dst.Inputs = e.CloneRefArray<GraphNodeConnectorModel>(src.Inputs);
            dst.ExecutionScriptNodes = e.CloneRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(src.ExecutionScriptNodes);
            dst.OutputScriptNodes = e.CloneRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(src.OutputScriptNodes);
            dst.Hint = src.Hint;
            dst.Id = src.Id;
            return;
        }

        /// <summary>
        /// The direct cast throws InvalidCastException for a value of another type and
        /// NullReferenceException at the first property read when value is null.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext v = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext)value;
            e.Write(v.Comment);
            e.WriteRefArray<GraphNodeConnectorModel>(v.Outputs);
            e.Write(v.Error);
            e.WriteRefArray<RenriNex.Core.INamed>(v.Values);
            e.Write(v.DrawOrder);
            e.Write(v.Blocking);
            e.Write(v.Title);
            e.Write(v.Name);
            // Color uses the generic Write, matched by Read<Color> in Deserialize; Bounds and
            // LoopEnd use WriteRef instead.
            e.Write<RenriNex.Mathematics.Color>(v.Color);
            e.WriteRef<RenriNex.Mathematics.Geometry.Bounds>(v.Bounds);
            e.WriteRef<RenriNex.Mathematics.Geometry.Bounds>(v.LoopEnd);
            // Each write here must pair with the read at the same position in Deserialize:
            // WriteStringArray with ReadStringArray1 and WriteRefArray with ReadRefArray1.
            e.WriteStringArray(v.InnerText);
            e.WriteRefArray<GraphNodeConnectorModel>(v.ExecutionInputs);
            e.WriteRefArray<GraphNodeConnectorModel>(v.ExecutionOutputs);
            e.WriteRefArray<GraphNodeConnectorModel>(v.AllParameters);
            e.WriteRefArray<GraphNodeConnectorModel>(v.Inputs);
            e.WriteRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(v.ExecutionScriptNodes);
            e.WriteRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(v.OutputScriptNodes);
            e.Write(v.Hint);
            e.Write(v.Id);
        }

        /// <summary>
        /// Overwrites every member of an existing instance. The reads follow Serialize's order
        /// exactly: swapping any two would shift all later values onto the wrong properties or read
        /// them as the wrong type.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext v = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDragDataContext)value;
            v.Comment = e.ReadString();
            v.Outputs = e.ReadRefArray1<GraphNodeConnectorModel>();
            // Error, DrawOrder and Blocking are read with the generic Read of their value type,
            // matching the plain Write calls for bool and int.
            v.Error = e.Read<bool>();
            v.Values = e.ReadRefArray1<RenriNex.Core.INamed>();
            v.DrawOrder = e.Read<int>();
            v.Blocking = e.Read<bool>();
            v.Title = e.ReadString();
            v.Name = e.ReadString();
            v.Color = e.Read<RenriNex.Mathematics.Color>();
            // Bounds and LoopEnd come back through ReadRef, pairing with the WriteRef calls used
            // for them.
            v.Bounds = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
            v.LoopEnd = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
            v.InnerText = e.ReadStringArray1();
            v.ExecutionInputs = e.ReadRefArray1<GraphNodeConnectorModel>();
            v.ExecutionOutputs = e.ReadRefArray1<GraphNodeConnectorModel>();
            v.AllParameters = e.ReadRefArray1<GraphNodeConnectorModel>();
            v.Inputs = e.ReadRefArray1<GraphNodeConnectorModel>();
            v.ExecutionScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
            v.OutputScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
            v.Hint = e.ReadString();
            // Id is the last value both written and read, so nothing follows it for this object.
            v.Id = e.ReadString();
        }

    }
}
