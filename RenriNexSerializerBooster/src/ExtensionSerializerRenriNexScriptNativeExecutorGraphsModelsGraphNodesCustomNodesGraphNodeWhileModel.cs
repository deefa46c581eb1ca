/*
 * Gives the serializer booster a hand-written handler for GraphNodeWhileModel that creates blank
 * nodes, describes their stored properties, deep-copies them, and writes and reads them.
 * Instanciate supplies an empty object, and Clone pairs a fresh instance with CloneMembers.
 * SerializeHeader, Serialize, Deserialize and CloneMembers each walk the same twenty properties in
 * the same order, from Breakpoint to Id. Serialize and Deserialize share nothing but the stream
 * position, so they must stay in step. Adding, removing or reordering a property in one of them
 * means changing the other and the header alike.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;

namespace RenriNex.SerializerBooster{
    /// <summary>
    /// The class has no fields, so nothing carries over between calls. Each method gets the node
    /// and a context object from its caller.
    /// </summary>
    public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeWhileModel : IExtensionSerializer , IExtensionCloner , IExtensionInstanciator{
        /// <summary>
        /// Returns a node built by its parameterless constructor, with whatever defaults that
        /// constructor sets. The properties are left for Deserialize or CloneMembers to fill.
        /// </summary>
        public object Instanciate()
        {
            return new GraphNodeWhileModel();
        }
        /// <summary>
        /// Declares each stored property as its name, full type name and runtime type, in the same
        /// order Serialize writes them. The final argument is null for every entry.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Breakpoint", "System.Boolean", typeof(bool), null);
            e.AddProperty("Comment", "System.String", typeof(string), null);
            // Connector and script-node arrays are declared as arrays of references, matching the
            // WriteRefArray calls below.
            e.AddProperty("Outputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
            e.AddProperty("Error", "System.Boolean", typeof(bool), null);
            e.AddProperty("DrawOrder", "System.Int32", typeof(int), null);
            e.AddProperty("Blocking", "System.Boolean", typeof(bool), null);
            e.AddProperty("Title", "System.String", typeof(string), null);
            e.AddProperty("Name", "System.String", typeof(string), null);
            e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), null);
            e.AddProperty("Bounds", "RenriNex.Mathematics.Geometry.Bounds", typeof(global::RenriNex.Mathematics.Geometry.Bounds), null);
            // LoopEnd has the same Bounds type as Bounds but is a separate property, so each is
            // stored and cloned on its own.
            e.AddProperty("LoopEnd", "RenriNex.Mathematics.Geometry.Bounds", typeof(global::RenriNex.Mathematics.Geometry.Bounds), null);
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
        /// A null input yields null without creating a node. Otherwise a fresh node receives all
        /// twenty properties through CloneMembers, using the same CloneArgs so nested clones share
        /// one context.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if(value == null)
                return null;
            GraphNodeWhileModel result = new GraphNodeWhileModel();
            CloneMembers(value, result, e);
            return result;
        }
        /// <summary>
        /// Copies into an existing target. If either object is not a GraphNodeWhileModel, it
        /// returns without copying or registering anything, so a wrong type is ignored rather than
        /// throwing.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            GraphNodeWhileModel sourceTyped = source as GraphNodeWhileModel;
            GraphNodeWhileModel targetTyped = target as GraphNodeWhileModel;
            if(sourceTyped == null)
                return;
            if(targetTyped == null)
                return;
            // The source and target are paired in the context before any member is copied. The
            // CloneRef and CloneRefArray calls further down therefore run with this pair already
            // recorded.
            e.RegisterClone(source, targetTyped); {
                // Booleans, the int, the strings and Color are plain assignments. Strings are
                // immutable in .NET, so sharing them between source and copy cannot let one change
                // the other.
                targetTyped.Breakpoint = sourceTyped.Breakpoint;
            }
            {
                targetTyped.Comment = sourceTyped.Comment;
            }
            {
                // Connector arrays go through CloneRefArray instead of assignment, so the copy
                // holds the array that CloneRefArray returns rather than the source's own array
                // object.
                targetTyped.Outputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(sourceTyped.Outputs);
            }
            {
                targetTyped.Error = sourceTyped.Error;
            }
            {
                targetTyped.DrawOrder = sourceTyped.DrawOrder;
            }
            {
                targetTyped.Blocking = sourceTyped.Blocking;
            }
            {
                targetTyped.Title = sourceTyped.Title;
            }
            {
                targetTyped.Name = sourceTyped.Name;
            }
            {
                targetTyped.Color = sourceTyped.Color;
            }
            {
                // Bounds and LoopEnd are cloned as references. Color, by contrast, is assigned as
                // is here and written with Write rather than WriteRef.
                targetTyped.Bounds = e.CloneRef<global::RenriNex.Mathematics.Geometry.Bounds>(sourceTyped.Bounds);
            }
            {
                targetTyped.LoopEnd = e.CloneRef<global::RenriNex.Mathematics.Geometry.Bounds>(sourceTyped.LoopEnd);
            }
            {
                // InnerText goes through the dedicated string-array clone call instead of sharing
                // the source array.
                targetTyped.InnerText = e.CloneStringArray(sourceTyped.InnerText);
            }
            {
                targetTyped.ExecutionInputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(sourceTyped.ExecutionInputs);
            }
            {
                targetTyped.ExecutionOutputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(sourceTyped.ExecutionOutputs);
            }
            {
                targetTyped.AllParameters = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(sourceTyped.AllParameters);
            }
            {
                targetTyped.Inputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(sourceTyped.Inputs);
            }
            {
                // Script-node arrays are cloned through the same context as the connector arrays.
                targetTyped.ExecutionScriptNodes = e.CloneRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(sourceTyped.ExecutionScriptNodes);
            }
            {
                targetTyped.OutputScriptNodes = e.CloneRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(sourceTyped.OutputScriptNodes);
            }
            {
                targetTyped.Hint = sourceTyped.Hint;
            }
            {
                targetTyped.Id = sourceTyped.Id;
            }
        }
        /// <summary>
        /// The cast has no type check. A value of another type throws InvalidCastException, and a
        /// null value passes the cast but throws NullReferenceException at the first property read.
        /// Nothing here writes a property name, so the reader relies only on position.
        /// </summary>
        public void Serialize(object value,SerializeWriter e)
        {
            GraphNodeWhileModel typed = (GraphNodeWhileModel)value;
            {
                e.Write(typed.Breakpoint);
            }
            {
                e.Write(typed.Comment);
            }
            {
                e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(typed.Outputs);
            }
            {
                e.Write(typed.Error);
            }
            {
                e.Write(typed.DrawOrder);
            }
            {
                e.Write(typed.Blocking);
            }
            {
                e.Write(typed.Title);
            }
            {
                e.Write(typed.Name);
            }
            {
                // Color is written inline through the generic Write, while the two Bounds values
                // below go through WriteRef.
                e.Write<RenriNex.Mathematics.Color>(typed.Color);
            }
            {
                e.WriteRef<global::RenriNex.Mathematics.Geometry.Bounds>(typed.Bounds);
            }
            {
                e.WriteRef<global::RenriNex.Mathematics.Geometry.Bounds>(typed.LoopEnd);
            }
            {
                // InnerText uses the string-array writer, which Deserialize pairs with
                // ReadStringArray1.
                e.WriteStringArray(typed.InnerText);
            }
            {
                e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(typed.ExecutionInputs);
            }
            {
                e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(typed.ExecutionOutputs);
            }
            {
                e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(typed.AllParameters);
            }
            {
                e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(typed.Inputs);
            }
            {
                e.WriteRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(typed.ExecutionScriptNodes);
            }
            {
                e.WriteRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(typed.OutputScriptNodes);
            }
            {
                e.Write(typed.Hint);
            }
            {
                // Id is the last value written, so anything appended after it must also be read
                // after Id in Deserialize.
                e.Write(typed.Id);
            }
        }
        /// <summary>
        /// Fills an existing node, such as one from Instanciate, and casts the same way Serialize
        /// does. Each read must match the type and position of its write. For example, if DrawOrder
        /// were read before Error, the int would be read from where the bool was written, and every
        /// later field would be misaligned.
        /// </summary>
        public void Deserialize(object value,SerializeReader e)
        {
            GraphNodeWhileModel typed = (GraphNodeWhileModel)value;
            {
                typed.Breakpoint = e.Read<bool>();
            }
            {
                typed.Comment = e.ReadString();
            }
            {
                // Each WriteRefArray in Serialize is read back here with ReadRefArray1 of the same
                // element type.
                typed.Outputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            }
            {
                typed.Error = e.Read<bool>();
            }
            {
                typed.DrawOrder = e.Read<int>();
            }
            {
                typed.Blocking = e.Read<bool>();
            }
            {
                typed.Title = e.ReadString();
            }
            {
                typed.Name = e.ReadString();
            }
            {
                // Color comes back through the generic Read, mirroring the generic Write used for
                // it.
                typed.Color = e.Read<RenriNex.Mathematics.Color>();
            }
            {
                typed.Bounds = e.ReadRef<global::RenriNex.Mathematics.Geometry.Bounds>();
            }
            {
                typed.LoopEnd = e.ReadRef<global::RenriNex.Mathematics.Geometry.Bounds>();
            }
            {
                typed.InnerText = e.ReadStringArray1();
            }
            {
                typed.ExecutionInputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            }
            {
                typed.ExecutionOutputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            }
            {
                typed.AllParameters = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            }
            {
                typed.Inputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            }
            {
                typed.ExecutionScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
            }
            {
                typed.OutputScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
            }
            {
                typed.Hint = e.ReadString();
            }
            {
                // Id is read last, matching the final write in Serialize.
                typed.Id = e.ReadString();
            }
        }
    }
}
