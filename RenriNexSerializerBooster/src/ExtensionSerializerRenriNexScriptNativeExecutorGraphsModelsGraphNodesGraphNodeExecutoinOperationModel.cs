/*
 * Serializes, deserializes, clones and creates GraphNodeExecutoinOperationModel graph nodes
 * through the RenriNex static serialization interfaces. SerializeHeader declares 21 members by
 * name and type. Serialize writes those members as bare values in the same order, and Deserialize
 * reads them back in that order into an instance the caller passes in, so the three lists must
 * stay aligned. Clone builds a new instance and hands it to CloneMembers. CloneMembers registers
 * the source and target pair with the clone arguments, then copies each member, routing connector
 * arrays, script-node arrays, string arrays and bounds through CloneArgs helpers while flags,
 * strings, DrawOrder and Color are assigned directly.
 */
using RenriNex.Engine.StaticSerialization;
using System;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Mathematics;
using RenriNex.Script.NativeExecutor;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
using RenriNex.Mathematics.Geometry;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Static Serializer Extain for type: GraphNodeExecutoinOperationModel
    /// </summary>
    public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeExecutoinOperationModel: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Instanciate a new instance of the compatible type: RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel
        /// </summary>
        /// <returns>New instance</returns>
        public object Instanciate()
        {
            // Only the parameterless constructor runs here, so no member is set by this method;
            // each member keeps whatever default the model's constructor gives it.
            return new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel();
        }

        /// <summary>
        /// Extented serialize for the compatible type: RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel
        /// </summary>
        /// <param name="e">Argument that includes the source serializer and the serializer target.</param>
        public void SerializeHeader(SerializeHeaderArgs e) 
        {  
            // Each entry gives the member name, its type name as a string and its runtime Type,
            // with null passed as the last argument every time. The 21 entries are in the same
            // order that Serialize writes and Deserialize reads, so a member added, removed or
            // moved here must be changed in both methods too.
            e.AddProperty("Await", "System.Boolean", typeof(bool), null);
            e.AddProperty("Breakpoint", "System.Boolean", typeof(bool), null);
            e.AddProperty("Comment", "System.String", typeof(string), null);
            // Outputs is the first of five GraphNodeConnectorModel array members. Serialize writes
            // all five with WriteRefArray, and Deserialize reads them with ReadRefArray1.
            e.AddProperty("Outputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
            e.AddProperty("Error", "System.Boolean", typeof(bool), null);
            e.AddProperty("DrawOrder", "System.Int32", typeof(int), null);
            e.AddProperty("Blocking", "System.Boolean", typeof(bool), null);
            e.AddProperty("Title", "System.String", typeof(string), null);
            e.AddProperty("Name", "System.String", typeof(string), null);
            // Color is the only member here with a RenriNex.Mathematics type that Serialize writes
            // with the generic Write, not WriteRef.
            e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), null);
            e.AddProperty("Bounds", "RenriNex.Mathematics.Geometry.Bounds", typeof(RenriNex.Mathematics.Geometry.Bounds), null);
            // LoopEnd has the same Bounds type as Bounds and is handled the same way in all three
            // methods.
            e.AddProperty("LoopEnd", "RenriNex.Mathematics.Geometry.Bounds", typeof(RenriNex.Mathematics.Geometry.Bounds), null);
            e.AddProperty("InnerText", "System.String[]", typeof(string[]), null);
            e.AddProperty("ExecutionInputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
            e.AddProperty("ExecutionOutputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
            e.AddProperty("AllParameters", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
            e.AddProperty("Inputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
            // The two ScriptNode array members are handled like the connector arrays:
            // CloneRefArray when cloning and WriteRefArray or ReadRefArray1 when serializing.
            e.AddProperty("ExecutionScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(RenriNex.Script.NativeExecutor.ScriptNode[]), null);
            e.AddProperty("OutputScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(RenriNex.Script.NativeExecutor.ScriptNode[]), null);
            e.AddProperty("Hint", "System.String", typeof(string), null);
            // Id is declared last, matching Serialize, which reaches it through GraphIdModel and
            // not GraphNodeModel.
            e.AddProperty("Id", "System.String", typeof(string), null);
        }

        /// <summary>
        /// Extented clone for the compatible type: RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel
        /// </summary>
        /// <param name="value">Source value</param>
        /// <param name="e">Clone arguments</param>
        public object Clone(object value, CloneArgs e)
        {
            // A null source gives a null clone, not an empty instance.
            if (value == null)
                return null;

            // The target is built with the same parameterless constructor as Instanciate and is
            // then filled member by member.
            RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel target = new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel();
 
            CloneMembers(value, target, e);
            return target;
        }

        /// <summary>
        /// Extented clone for the compatible type: RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel
        /// </summary>
        /// <param name="source">Source value</param>
        /// <param name="target">Target value instantiated.</param>
        /// <param name="e">Clone arguments</param>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // Both casts use "as", so a value of another type yields null here instead of
            // throwing.
            RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel source2 = source as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel;
            RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel target2 = target as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel;

            // If either side is not this model type, the method returns before registering or
            // copying anything, and target is left untouched.
            if (source2 == null)
                return;
            if (target2 == null)
                return;

            // The pair is registered before any of the CloneRef, CloneRefArray or CloneStringArray
            // calls below, so it is already recorded with e while they run.
            e.RegisterClone(source, target2);

            // Flags and plain strings are assigned as is; the target shares the same string
            // instances as the source.
            target2.Await = source2.Await;
            target2.Breakpoint = source2.Breakpoint;
            target2.Comment = source2.Comment;
            // Connector arrays are not assigned directly; each one is passed through
            // e.CloneRefArray, and its result goes to the target.
            target2.Outputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(source2.Outputs);
            target2.Error = source2.Error;
            target2.DrawOrder = source2.DrawOrder;
            target2.Blocking = source2.Blocking;
            target2.Title = source2.Title;
            target2.Name = source2.Name;
            // Color is assigned directly, unlike Bounds and LoopEnd, which go through CloneRef on
            // the next lines.
            target2.Color = source2.Color;
            target2.Bounds = e.CloneRef<RenriNex.Mathematics.Geometry.Bounds>(source2.Bounds);
            target2.LoopEnd = e.CloneRef<RenriNex.Mathematics.Geometry.Bounds>(source2.LoopEnd);
            // InnerText goes through CloneStringArray rather than sharing the source's array
            // instance.
            target2.InnerText = e.CloneStringArray(source2.InnerText);
            target2.ExecutionInputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(source2.ExecutionInputs);
            target2.ExecutionOutputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(source2.ExecutionOutputs);
            target2.AllParameters = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(source2.AllParameters);
            target2.Inputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(source2.Inputs);
            // Script-node arrays take the same CloneRefArray path as the connector arrays.
            target2.ExecutionScriptNodes = e.CloneRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(source2.ExecutionScriptNodes);
            target2.OutputScriptNodes = e.CloneRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(source2.OutputScriptNodes);
            target2.Hint = source2.Hint;
            // Id is copied unchanged, so the clone carries the same Id string as its source.
            target2.Id = source2.Id;

        }

        /// <summary>
        /// The 21 members are written as values only, with no names, in the order SerializeHeader
        /// declares. The cast needs value to be this model type; a null value gets through the cast
        /// and then throws at the first member access.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel target = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)value;

            e.Write(target.Await);
            // Breakpoint is reached through GraphNodeExecutoinModel, most later members through
            // GraphNodeModel, and Id through GraphIdModel. Each cast selects the member as
            // declared on that type, and Deserialize uses the same casts for the same members.
            e.Write(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinModel)target).Breakpoint);
            e.Write(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target).Comment);
            // WriteRefArray is used for every connector and script-node array, and ReadRefArray1
            // reads each one at the same position.
            e.WriteRefArray((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target).Outputs);
            e.Write(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target).Error);
            e.Write(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target).DrawOrder);
            e.Write(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target).Blocking);
            e.Write(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target).Title);
            e.Write(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target).Name);
            // The generic Write is used for Color, matched by Read of Color in Deserialize.
            e.Write<RenriNex.Mathematics.Color>(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target).Color);
            // Bounds and LoopEnd are written with WriteRef and read back with ReadRef in the same
            // order.
            e.WriteRef((RenriNex.Mathematics.Geometry.Bounds)((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target).Bounds);
            e.WriteRef((RenriNex.Mathematics.Geometry.Bounds)((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target).LoopEnd);
            // InnerText is the only string array. It is written with WriteStringArray and read
            // with ReadStringArray1.
            e.WriteStringArray(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target).InnerText);
            e.WriteRefArray((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target).ExecutionInputs);
            e.WriteRefArray((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target).ExecutionOutputs);
            e.WriteRefArray((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target).AllParameters);
            e.WriteRefArray((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target).Inputs);
            e.WriteRefArray((RenriNex.Script.NativeExecutor.ScriptNode[])((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target).ExecutionScriptNodes);
            e.WriteRefArray((RenriNex.Script.NativeExecutor.ScriptNode[])((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target).OutputScriptNodes);
            e.Write(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target).Hint);
            // Id is the final value written, and the final ReadString in Deserialize reads it
            // back.
            e.Write(((RenriNex.Script.NativeExecutor.GraphsModels.GraphIdModel)target).Id);
        }

        /// <summary>
        /// The instance passed in is filled; no new one is created here. Reads follow the write
        /// order of Serialize exactly, so a read added, dropped or swapped shifts every later value
        /// onto the wrong member.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            // The same cast rule as in Serialize applies: value must be this model type, or member
            // assignment fails.
            RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel target = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinOperationModel)value;

            // Each read below matches the write at the same position in Serialize. Read of bool or
            // int matches Write, ReadString matches a string Write, ReadRef matches WriteRef,
            // ReadRefArray1 matches WriteRefArray and ReadStringArray1 matches WriteStringArray.
            target.Await = e.Read<bool>();
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinModel)target).Breakpoint = e.Read<bool>();
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target).Comment = e.ReadString();
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target).Outputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target).Error = e.Read<bool>();
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target).DrawOrder = e.Read<int>();
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target).Blocking = e.Read<bool>();
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target).Title = e.ReadString();
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target).Name = e.ReadString();
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target).Color = e.Read<RenriNex.Mathematics.Color>();
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target).Bounds = (RenriNex.Mathematics.Geometry.Bounds)e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target).LoopEnd = (RenriNex.Mathematics.Geometry.Bounds)e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target).InnerText = e.ReadStringArray1();
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target).ExecutionInputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target).ExecutionOutputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target).AllParameters = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target).Inputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target).ExecutionScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target).OutputScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel)target).Hint = e.ReadString();
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphIdModel)target).Id = e.ReadString();
        }
    }
}
