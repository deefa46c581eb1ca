/*
 * Describes GraphNodeExit to the RenriNex static serialization system and creates, clones, writes
 * and reads its instances. SerializeHeader declares 21 members, and CloneMembers, Serialize and
 * Deserialize visit those same 21 members in the same order. Instanciate supplies an empty node
 * for Deserialize to fill. Clone builds a fresh target and hands it to CloneMembers, which
 * registers the pair with the CloneArgs before copying. Scalars and strings are assigned directly,
 * while the reference members and arrays go through the typed helpers on the args, writer or
 * reader.
 */
using RenriNex;
using RenriNex.Script.NativeExecutor;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using System;

namespace RenriNex.SerializerBooster { 
    /// <summary>
    /// Auto generated extension serializer.
    /// </summary>
    public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeExit : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

        /// <summary>
        /// Returns a new, default-constructed GraphNodeExit with no members set. Deserialize then
        /// writes every listed member into it, so the two are used as a pair.
        /// </summary>
        public object Instanciate()
        {
            return new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit();
        }

        /// <summary>
        /// Declares each member with its type name as a string and as a Type, and passes null as
        /// the last argument. The order here matches the order used by Serialize and Deserialize
        /// below, so a member added, removed or moved must change all four places together.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("ExitName", "System.String", typeof(System.String), null);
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

        /// <summary>
        /// A null input gives null. Any other input gets a new GraphNodeExit, which is filled by
        /// CloneMembers. If the input is not a GraphNodeExit, CloneMembers copies nothing and the
        /// caller receives a default-constructed node.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            var target = new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit();
            CloneMembers(value, target, e);
            return target;
        }

        /// <summary>
        /// Copies every member from source to target. It can also be called on its own with a
        /// target that already exists, as long as both objects are GraphNodeExit instances.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var GraphNodeExitSource = source as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit;
            var GraphNodeExitTarget = target as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit;
            // A failed "as" cast yields null rather than throwing, so a wrong-typed source or
            // target ends the method quietly, with nothing registered and nothing copied.
            if (GraphNodeExitSource == null)
            {
                return;
            }
            if (GraphNodeExitTarget == null)
            {
                return;
            }
            // Registration uses the original source object and runs before any member is copied,
            // so the reference and array clones below already see this pair in the same CloneArgs.
            e.RegisterClone(source, GraphNodeExitTarget);
            // Strings, booleans and the int are copied by plain assignment, so string instances
            // end up shared between source and clone.
            GraphNodeExitTarget.ExitName = GraphNodeExitSource.ExitName;
            GraphNodeExitTarget.Breakpoint = GraphNodeExitSource.Breakpoint;
            GraphNodeExitTarget.Comment = GraphNodeExitSource.Comment;
            // Connector arrays are not assigned directly but passed through CloneRefArray, with
            // the element type given explicitly.
            GraphNodeExitTarget.Outputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(GraphNodeExitSource.Outputs);
            GraphNodeExitTarget.Error = GraphNodeExitSource.Error;
            GraphNodeExitTarget.DrawOrder = GraphNodeExitSource.DrawOrder;
            GraphNodeExitTarget.Blocking = GraphNodeExitSource.Blocking;
            GraphNodeExitTarget.Title = GraphNodeExitSource.Title;
            GraphNodeExitTarget.Name = GraphNodeExitSource.Name;
            // Color is assigned as it stands. Bounds and LoopEnd, by contrast, go through
            // CloneRef.
            GraphNodeExitTarget.Color = GraphNodeExitSource.Color;
            GraphNodeExitTarget.Bounds = e.CloneRef<RenriNex.Mathematics.Geometry.Bounds>(GraphNodeExitSource.Bounds);
            GraphNodeExitTarget.LoopEnd = e.CloneRef<RenriNex.Mathematics.Geometry.Bounds>(GraphNodeExitSource.LoopEnd);
            // InnerText has its own string-array helper instead of the generic reference-array
            // one.
            GraphNodeExitTarget.InnerText = e.CloneStringArray(GraphNodeExitSource.InnerText);
            GraphNodeExitTarget.ExecutionInputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(GraphNodeExitSource.ExecutionInputs);
            GraphNodeExitTarget.ExecutionOutputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(GraphNodeExitSource.ExecutionOutputs);
            GraphNodeExitTarget.AllParameters = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(GraphNodeExitSource.AllParameters);
            GraphNodeExitTarget.Inputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(GraphNodeExitSource.Inputs);
            GraphNodeExitTarget.ExecutionScriptNodes = e.CloneRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(GraphNodeExitSource.ExecutionScriptNodes);
            GraphNodeExitTarget.OutputScriptNodes = e.CloneRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(GraphNodeExitSource.OutputScriptNodes);
            GraphNodeExitTarget.Hint = GraphNodeExitSource.Hint;
            GraphNodeExitTarget.Id = GraphNodeExitSource.Id;
        }

        /// <summary>
        /// Writes the members with no names or tags, so the stream is purely positional. For
        /// example, DrawOrder is the sixth value and must be the sixth value Deserialize reads.
        /// Reordering here alone would misread every value that follows it.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            // A direct cast: a value of another type throws InvalidCastException. A null value
            // passes the cast and then fails on the first member access.
            GraphNodeExit target = (GraphNodeExit)value;
            e.Write(target.ExitName);
            e.Write(target.Breakpoint);
            e.Write(target.Comment);
            // Each array member uses WriteRefArray with its element type. The matching reads in
            // Deserialize use ReadRefArray1 with the same type argument.
            e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(target.Outputs);
            e.Write(target.Error);
            e.Write(target.DrawOrder);
            e.Write(target.Blocking);
            e.Write(target.Title);
            e.Write(target.Name);
            // Color is written with the generic Write and read back with Read<Color>. Bounds and
            // LoopEnd use WriteRef/ReadRef instead.
            e.Write<RenriNex.Mathematics.Color>(target.Color);
            e.WriteRef<RenriNex.Mathematics.Geometry.Bounds>(target.Bounds);
            e.WriteRef<RenriNex.Mathematics.Geometry.Bounds>(target.LoopEnd);
            // InnerText is written by WriteStringArray and read back by ReadStringArray1.
            e.WriteStringArray(target.InnerText);
            e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(target.ExecutionInputs);
            e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(target.ExecutionOutputs);
            e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(target.AllParameters);
            e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(target.Inputs);
            e.WriteRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(target.ExecutionScriptNodes);
            e.WriteRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(target.OutputScriptNodes);
            e.Write(target.Hint);
            e.Write(target.Id);
        }

        /// <summary>
        /// Fills an existing instance instead of creating one, for example a node from Instanciate.
        /// It overwrites every listed member in exactly the order Serialize wrote them.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            // The same direct cast as in Serialize, so a null or wrong-typed value throws here
            // too.
            RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit target = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExit)value;
            target.ExitName = e.ReadString();
            // Booleans and the Int32 DrawOrder are read through the generic Read<T>, and must meet
            // the same typed writes at the same positions.
            target.Breakpoint = e.Read<System.Boolean>();
            target.Comment = e.ReadString();
            target.Outputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            target.Error = e.Read<System.Boolean>();
            target.DrawOrder = e.Read<System.Int32>();
            target.Blocking = e.Read<System.Boolean>();
            target.Title = e.ReadString();
            target.Name = e.ReadString();
            target.Color = e.Read<RenriNex.Mathematics.Color>();
            target.Bounds = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
            target.LoopEnd = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
            target.InnerText = e.ReadStringArray1();
            target.ExecutionInputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            target.ExecutionOutputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            target.AllParameters = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            target.Inputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            target.ExecutionScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
            target.OutputScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
            target.Hint = e.ReadString();
            // Id is the last value read, so any member appended later belongs after it in
            // Serialize, SerializeHeader and CloneMembers as well.
            target.Id = e.ReadString();
        }
    }
}
