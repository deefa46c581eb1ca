/*
 * Serializes, clones and creates GraphNodeGoTo objects for a serializer framework through three
 * extension interfaces. SerializeHeader declares the node's 21 members, Serialize writes them and
 * Deserialize reads them back, all three in one shared order. Clone makes a fresh node and hands
 * it to CloneMembers, which copies simple values directly and sends references and arrays through
 * the CloneArgs helpers. Instanciate supplies an empty node whose members stay at their defaults
 * until something else fills them.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Script.NativeExecutor;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeGoTo : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

        /// <summary>
        /// Builds a blank node with no members read in, so it is only a starting object for other
        /// steps to fill.
        /// </summary>
        public object Instanciate()
        {
            return new GraphNodeGoTo();
        }

        /// <summary>
        /// Property names and positions here follow the same order as Serialize and Deserialize, so
        /// a member added or moved in one place must be matched in the other two.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("LabelName", "System.String", typeof(String), null);
            e.AddProperty("Breakpoint", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("Comment", "System.String", typeof(String), null);
            e.AddProperty("Outputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(GraphNodeConnectorModel[]), null);
            e.AddProperty("Error", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("DrawOrder", "System.Int32", typeof(Int32), null);
            e.AddProperty("Blocking", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("Title", "System.String", typeof(String), null);
            e.AddProperty("Name", "System.String", typeof(String), null);
            e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(Color), null);
            e.AddProperty("Bounds", "RenriNex.Mathematics.Geometry.Bounds", typeof(Bounds), null);
            e.AddProperty("LoopEnd", "RenriNex.Mathematics.Geometry.Bounds", typeof(Bounds), null);
            e.AddProperty("InnerText", "System.String[]", typeof(String[]), null);
            e.AddProperty("ExecutionInputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(GraphNodeConnectorModel[]), null);
            e.AddProperty("ExecutionOutputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(GraphNodeConnectorModel[]), null);
            e.AddProperty("AllParameters", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(GraphNodeConnectorModel[]), null);
            e.AddProperty("Inputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(GraphNodeConnectorModel[]), null);
            e.AddProperty("ExecutionScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(ScriptNode[]), null);
            e.AddProperty("OutputScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(ScriptNode[]), null);
            e.AddProperty("Hint", "System.String", typeof(String), null);
            e.AddProperty("Id", "System.String", typeof(String), null);
        }

        /// <summary>
        /// A null source gives null rather than an empty node. Otherwise a new node is made and all
        /// copying is handed to CloneMembers.
        /// </summary>
        public Object Clone(Object value, CloneArgs e)
        {
            if (value == null)
                return null;
            GraphNodeGoTo target = new GraphNodeGoTo();
            CloneMembers(value, target, e);
            return target;
        }

        /// <summary>
        /// Both arguments are cast with as, so if either is not a GraphNodeGoTo the method returns
        /// without copying anything and without raising an error.
        /// </summary>
        public void CloneMembers(Object source, object target, CloneArgs e)
        {
            GraphNodeGoTo src = source as GraphNodeGoTo;
            GraphNodeGoTo tgt = target as GraphNodeGoTo;
            if ((object)src == null)
                return;
            if ((object)tgt == null)
                return;
            // The source-to-target pair is registered before any member is cloned, so a nested
            // clone that reaches this same source again can reuse tgt instead of starting a second
            // copy.
            e.RegisterClone(source, tgt);

            // Strings, Booleans, the Int32 and Color are assigned directly. Bounds, the connector
            // arrays and the ScriptNode arrays go through CloneArgs.
            tgt.LabelName = src.LabelName;
            tgt.Breakpoint = src.Breakpoint;
            tgt.Comment = src.Comment;
            tgt.Outputs=e.CloneRefArray<GraphNodeConnectorModel>(src.Outputs);
            tgt.Error = src.Error;
            tgt.DrawOrder = src.DrawOrder;
            tgt.Blocking = src.Blocking;
            tgt.Title = src.Title;
            tgt.Name = src.Name;
            tgt.Color = src.Color;
            tgt.Bounds = e.CloneRef<Bounds>(src.Bounds);
            tgt.LoopEnd = e.CloneRef<Bounds>(src.LoopEnd);
            // InnerText uses the string-array helper rather than CloneRefArray, which matches the
            // WriteStringArray and ReadStringArray1 pair used for it in serialization.
            tgt.InnerText=e.CloneStringArray(src.InnerText);
            tgt.ExecutionInputs=e.CloneRefArray<GraphNodeConnectorModel>(src.ExecutionInputs);
            tgt.ExecutionOutputs=e.CloneRefArray<GraphNodeConnectorModel>(src.ExecutionOutputs);
            tgt.AllParameters=e.CloneRefArray<GraphNodeConnectorModel>(src.AllParameters);
            tgt.Inputs=e.CloneRefArray<GraphNodeConnectorModel>(src.Inputs);
            tgt.ExecutionScriptNodes=e.CloneRefArray<ScriptNode>(src.ExecutionScriptNodes);
            tgt.OutputScriptNodes=e.CloneRefArray<ScriptNode>(src.OutputScriptNodes);
            tgt.Hint = src.Hint;
            tgt.Id = src.Id;
        }

        /// <summary>
        /// The direct cast throws InvalidCastException for any other type. Members are written by
        /// position with no names, so Deserialize must read them in exactly this order.
        /// </summary>
        public void Serialize(Object value, SerializeWriter e)
        {
            GraphNodeGoTo v = (GraphNodeGoTo)value;
            e.Write(v.LabelName);
            e.Write(v.Breakpoint);
            e.Write(v.Comment);
            e.WriteRefArray(v.Outputs);
            e.Write(v.Error);
            e.Write(v.DrawOrder);
            e.Write(v.Blocking);
            e.Write(v.Title);
            e.Write(v.Name);
            // Color is written with plain Write, like the primitives, while Bounds below uses
            // WriteRef. Deserialize mirrors this with Read<Color> and ReadRef<Bounds>.
            e.Write(v.Color);
            e.WriteRef(v.Bounds);
            e.WriteRef(v.LoopEnd);
            e.WriteStringArray(v.InnerText);
            e.WriteRefArray(v.ExecutionInputs);
            e.WriteRefArray(v.ExecutionOutputs);
            e.WriteRefArray(v.AllParameters);
            e.WriteRefArray(v.Inputs);
            e.WriteRefArray(v.ExecutionScriptNodes);
            e.WriteRefArray(v.OutputScriptNodes);
            e.Write(v.Hint);
            e.Write(v.Id);
        }

        /// <summary>
        /// Fills an existing node rather than creating one. Each read must match the write at the
        /// same position: if Title and Name were swapped here, each would receive the other's
        /// value, and one missing read would shift every value after it.
        /// </summary>
        public void Deserialize(Object value, SerializeReader e)
        {
            GraphNodeGoTo v = (GraphNodeGoTo)value;
            v.LabelName = e.ReadString();
            v.Breakpoint = e.Read<Boolean>();
            v.Comment = e.ReadString();
            v.Outputs = e.ReadRefArray1<GraphNodeConnectorModel>();
            v.Error = e.Read<Boolean>();
            v.DrawOrder = e.Read<Int32>();
            v.Blocking = e.Read<Boolean>();
            v.Title = e.ReadString();
            v.Name = e.ReadString();
            v.Color = e.Read<Color>();
            v.Bounds = e.ReadRef<Bounds>();
            v.LoopEnd = e.ReadRef<Bounds>();
            v.InnerText = e.ReadStringArray1();
            v.ExecutionInputs = e.ReadRefArray1<GraphNodeConnectorModel>();
            v.ExecutionOutputs = e.ReadRefArray1<GraphNodeConnectorModel>();
            v.AllParameters = e.ReadRefArray1<GraphNodeConnectorModel>();
            v.Inputs = e.ReadRefArray1<GraphNodeConnectorModel>();
            v.ExecutionScriptNodes = e.ReadRefArray1<ScriptNode>();
            v.OutputScriptNodes = e.ReadRefArray1<ScriptNode>();
            v.Hint = e.ReadString();
            // Id is the last value read, matching its place as the last write in Serialize and the
            // last property in SerializeHeader.
            v.Id = e.ReadString();
        }
    }
}
