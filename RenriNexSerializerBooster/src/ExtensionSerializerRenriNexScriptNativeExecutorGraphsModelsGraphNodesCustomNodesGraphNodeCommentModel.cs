/*
 * Connects GraphNodeCommentModel to the engine's static serialization in three ways: it creates
 * empty instances, makes deep copies, and writes or reads the model's fields as a header plus a
 * positional stream. SerializeHeader, Serialize and Deserialize walk the same twenty properties in
 * the same order, from Text to Id. That shared order is the contract between them, so a field
 * added, removed or moved in one must change identically in the other two.
 */
using System;
using RenriNex;
using RenriNex.Engine;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
using RenriNex.Script.NativeExecutor;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{
     /// <summary>
     /// One handler with no fields serves all three interfaces, and each method works only on the
     /// objects passed to it.
     /// </summary>
     public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeCommentModel:IExtensionSerializer,IExtensionCloner,IExtensionInstanciator
    {
        /// <summary>
        /// Returns a model with default member values, an empty target that Deserialize can fill in
        /// place.
        /// </summary>
        public object Instanciate()
        {
            return new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeCommentModel();
        }

        /// <summary>
        /// Declares each persisted property by name, type-name string and runtime Type, in the
        /// order Serialize writes them; connector and script-node collections are declared as
        /// arrays.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Text", "System.String[]", typeof(string[]),null);
            e.AddProperty("Comment", "System.String", typeof(string),null);
            e.AddProperty("Outputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]),null);
            e.AddProperty("Error", "System.Boolean", typeof(bool),null);
            e.AddProperty("DrawOrder", "System.Int32", typeof(int),null);
            e.AddProperty("Blocking", "System.Boolean", typeof(bool),null);
            e.AddProperty("Title", "System.String", typeof(string),null);
            e.AddProperty("Name", "System.String", typeof(string),null);
            e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color),null);
            e.AddProperty("Bounds", "RenriNex.Mathematics.Geometry.Bounds", typeof(RenriNex.Mathematics.Geometry.Bounds),null);
            e.AddProperty("LoopEnd", "RenriNex.Mathematics.Geometry.Bounds", typeof(RenriNex.Mathematics.Geometry.Bounds),null);
            e.AddProperty("InnerText", "System.String[]", typeof(string[]),null);
            e.AddProperty("ExecutionInputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]),null);
            e.AddProperty("ExecutionOutputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]),null);
            e.AddProperty("AllParameters", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]),null);
            e.AddProperty("Inputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]),null);
            e.AddProperty("ExecutionScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(RenriNex.Script.NativeExecutor.ScriptNode[]),null);
            e.AddProperty("OutputScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(RenriNex.Script.NativeExecutor.ScriptNode[]),null);
            e.AddProperty("Hint", "System.String", typeof(string),null);
            e.AddProperty("Id", "System.String", typeof(string),null);
        }

        /// <summary>
        /// A null source yields null rather than an empty model; otherwise a new instance is filled
        /// by CloneMembers using the same CloneArgs, so the whole copy shares one clone context.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;

            var model = new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeCommentModel();

            this.CloneMembers(value, model, e);

            return model;
        }

        /// <summary>
        /// If either object is not a GraphNodeCommentModel, this returns without copying anything
        /// and without throwing.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var src = source as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeCommentModel;
            var dst = target as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeCommentModel;

            if (src == null)
                return;

            if (dst == null)
                return;

            // The pairing is registered before any member is cloned, so it is already recorded
            // while the nested references below are copied.
            e.RegisterClone(source, dst);
            //Custom serialization
            dst.Text = e.CloneStringArray(src.Text);

            // Strings are immutable, so assigning them shares nothing that either model could
            // change.
            dst.Comment = src.Comment;

            dst.Outputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(src.Outputs);

            dst.Error = src.Error;

            dst.DrawOrder = src.DrawOrder;

            dst.Blocking = src.Blocking;

            dst.Title = src.Title;

            dst.Name = src.Name;

            // Color is assigned directly, while Bounds and LoopEnd below go through CloneRef.
            dst.Color = src.Color;

            dst.Bounds = e.CloneRef<RenriNex.Mathematics.Geometry.Bounds>(src.Bounds);

            dst.LoopEnd = e.CloneRef<RenriNex.Mathematics.Geometry.Bounds>(src.LoopEnd);

            dst.InnerText = e.CloneStringArray(src.InnerText);

            dst.ExecutionInputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(src.ExecutionInputs);

            dst.ExecutionOutputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(src.ExecutionOutputs);

            dst.AllParameters = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(src.AllParameters);

            dst.Inputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(src.Inputs);

            dst.ExecutionScriptNodes = e.CloneRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(src.ExecutionScriptNodes);

            dst.OutputScriptNodes = e.CloneRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(src.OutputScriptNodes);

            // Hint and Id are copied verbatim, so the clone carries the same Id as its source.
            dst.Hint = src.Hint;

            dst.Id = src.Id;

        }

        /// <summary>
        /// Writes the values by position only, with no names or tags; string arrays, reference
        /// arrays and single references each use their own writer call, which Deserialize mirrors
        /// with the matching reader.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            // The direct cast throws InvalidCastException for an object of another type, unlike
            // CloneMembers, which returns quietly.
            var header = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeCommentModel)value;
            //Custom serialization
            e.WriteStringArray(header.Text);

            e.Write(header.Comment);

            e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(header.Outputs);

            e.Write(header.Error);

            e.Write(header.DrawOrder);

            e.Write(header.Blocking);

            e.Write(header.Title);

            e.Write(header.Name);

            e.Write<RenriNex.Mathematics.Color>(header.Color);

            e.WriteRef<RenriNex.Mathematics.Geometry.Bounds>(header.Bounds);

            e.WriteRef<RenriNex.Mathematics.Geometry.Bounds>(header.LoopEnd);

            e.WriteStringArray(header.InnerText);

            e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(header.ExecutionInputs);

            e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(header.ExecutionOutputs);

            e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(header.AllParameters);

            e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(header.Inputs);

            e.WriteRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(header.ExecutionScriptNodes);

            e.WriteRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(header.OutputScriptNodes);

            e.Write(header.Hint);

            e.Write(header.Id);

        }

        /// <summary>
        /// Fills an existing instance by reading values back in the order Serialize wrote them;
        /// because no names are read, a read in the wrong place would consume another field's data.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            var header = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeCommentModel)value;
            //Custom serialization
            header.Text = e.ReadStringArray1();

            header.Comment = e.ReadString();

            header.Outputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();

            // Error is read third because Serialize writes Text, then Comment, then Outputs before
            // it; moving either call alone would shift every later read.
            header.Error = e.Read<bool>();

            header.DrawOrder = e.Read<int>();

            header.Blocking = e.Read<bool>();

            header.Title = e.ReadString();

            header.Name = e.ReadString();

            header.Color = e.Read<RenriNex.Mathematics.Color>();

            header.Bounds = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();

            header.LoopEnd = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();

            header.InnerText = e.ReadStringArray1();

            header.ExecutionInputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();

            header.ExecutionOutputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();

            header.AllParameters = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();

            header.Inputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();

            header.ExecutionScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();

            header.OutputScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();

            header.Hint = e.ReadString();

            // Id is the last value read, matching the last write in Serialize and the last
            // property declared in SerializeHeader.
            header.Id = e.ReadString();

        }
       }
}
