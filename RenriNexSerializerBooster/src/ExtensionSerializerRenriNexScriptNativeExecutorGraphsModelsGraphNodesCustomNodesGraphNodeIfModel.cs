/*
 * Lets the serialization engine create, deep-copy, write and read `GraphNodeIfModel` objects
 * through three engine interfaces. `Instanciate` returns an empty node, and `SerializeHeader`
 * describes twenty named, typed properties. `Clone` builds a fresh node and hands it to
 * `CloneMembers`, which copies those same twenty members through the `CloneArgs` helper.
 * `Serialize` and `Deserialize` move the members through the writer and reader in one fixed
 * sequence, and that sequence is the byte layout. Adding, removing or reordering a member means
 * changing the header, the clone, the write and the read together, or old and new data will no
 * longer line up.
 */
using System;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeIfModel : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        /// <summary>
        /// Returns a new node built with the parameterless constructor, with no members filled in;
        /// a caller that wants a loaded node fills it afterward, for example by passing the result
        /// to `Deserialize`.
        /// </summary>
        public object Instanciate()
        {
            return new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel();
        }
        
        /// <summary>
        /// Declares every property with its name, its full type name as text and its runtime
        /// `Type`; the extra argument is always the default value of `GetValodForInlineExtension`.
        /// The order here is the same one `CloneMembers`, `Serialize` and `Deserialize` use.
        /// </summary>
        public void SerializeHeader(global::RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            e.AddProperty("Breakpoint", "System.Boolean", typeof(bool), default(RenriNex.Engine.StaticSerialization.GetValodForInlineExtension));
            e.AddProperty("Comment", "System.String", typeof(string), default(RenriNex.Engine.StaticSerialization.GetValodForInlineExtension));
            e.AddProperty("Outputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), default(RenriNex.Engine.StaticSerialization.GetValodForInlineExtension));
            e.AddProperty("Error", "System.Boolean", typeof(bool), default(RenriNex.Engine.StaticSerialization.GetValodForInlineExtension));
            e.AddProperty("DrawOrder", "System.Int32", typeof(int), default(RenriNex.Engine.StaticSerialization.GetValodForInlineExtension));
            e.AddProperty("Blocking", "System.Boolean", typeof(bool), default(RenriNex.Engine.StaticSerialization.GetValodForInlineExtension));
            e.AddProperty("Title", "System.String", typeof(string), default(RenriNex.Engine.StaticSerialization.GetValodForInlineExtension));
            e.AddProperty("Name", "System.String", typeof(string), default(RenriNex.Engine.StaticSerialization.GetValodForInlineExtension));
            e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), default(RenriNex.Engine.StaticSerialization.GetValodForInlineExtension));
            e.AddProperty("Bounds", "RenriNex.Mathematics.Geometry.Bounds", typeof(RenriNex.Mathematics.Geometry.Bounds), default(RenriNex.Engine.StaticSerialization.GetValodForInlineExtension));
            e.AddProperty("LoopEnd", "RenriNex.Mathematics.Geometry.Bounds", typeof(RenriNex.Mathematics.Geometry.Bounds), default(RenriNex.Engine.StaticSerialization.GetValodForInlineExtension));
            e.AddProperty("InnerText", "System.String[]", typeof(string[]), default(RenriNex.Engine.StaticSerialization.GetValodForInlineExtension));
            e.AddProperty("ExecutionInputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), default(RenriNex.Engine.StaticSerialization.GetValodForInlineExtension));
            e.AddProperty("ExecutionOutputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), default(RenriNex.Engine.StaticSerialization.GetValodForInlineExtension));
            e.AddProperty("AllParameters", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), default(RenriNex.Engine.StaticSerialization.GetValodForInlineExtension));
            e.AddProperty("Inputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), default(RenriNex.Engine.StaticSerialization.GetValodForInlineExtension));
            e.AddProperty("ExecutionScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(RenriNex.Script.NativeExecutor.ScriptNode[]), default(RenriNex.Engine.StaticSerialization.GetValodForInlineExtension));
            e.AddProperty("OutputScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(RenriNex.Script.NativeExecutor.ScriptNode[]), default(RenriNex.Engine.StaticSerialization.GetValodForInlineExtension));
            e.AddProperty("Hint", "System.String", typeof(string), default(RenriNex.Engine.StaticSerialization.GetValodForInlineExtension));
            e.AddProperty("Id", "System.String", typeof(string), default(RenriNex.Engine.StaticSerialization.GetValodForInlineExtension));
        }

        
        /// <summary>
        /// A null input gives back null without creating anything; otherwise a fresh node is
        /// created and `CloneMembers` fills it.
        /// </summary>
        public object Clone(object value, global::RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            var result = new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel();
            this.CloneMembers(value, result, e);
            return result;
        }
        
        /// <summary>
        /// Uses `as` casts, so a source or target that is null or not a `GraphNodeIfModel` makes
        /// the method return without copying anything or calling `RegisterClone`.
        /// </summary>
        public void CloneMembers(object source, object target, global::RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            var casteddest=source as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel;
            var casteddest1=target as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel;
            if (casteddest == null) { return;}
            if (casteddest1 == null) { return;}
            // Records the source-to-target pair with `e` before any member is copied, so the
            // pairing already exists when the nested `CloneRef` and `CloneRefArray` calls below
            // run.
            e.RegisterClone(source, casteddest1);
            // Booleans, the int, `Color` and strings are assigned directly; because .NET strings
            // are immutable, sharing them between source and copy is harmless.
            casteddest1.Breakpoint = casteddest.Breakpoint;
            casteddest1.Comment = casteddest.Comment;
            // Connector arrays, script-node arrays and the two `Bounds` members go through `e`
            // instead of being assigned, so they take part in the same clone pass as the node
            // itself.
            casteddest1.Outputs = e.CloneRefArray(casteddest.Outputs);
            casteddest1.Error = casteddest.Error;
            casteddest1.DrawOrder = casteddest.DrawOrder;
            casteddest1.Blocking = casteddest.Blocking;
            casteddest1.Title = casteddest.Title;
            casteddest1.Name = casteddest.Name;
            casteddest1.Color = casteddest.Color;
            casteddest1.Bounds = e.CloneRef(casteddest.Bounds);
            casteddest1.LoopEnd = e.CloneRef(casteddest.LoopEnd);
            // The string array goes through its own helper instead of being assigned, unlike the
            // single string members.
            casteddest1.InnerText = e.CloneStringArray(casteddest.InnerText);
            casteddest1.ExecutionInputs = e.CloneRefArray(casteddest.ExecutionInputs);
            casteddest1.ExecutionOutputs = e.CloneRefArray(casteddest.ExecutionOutputs);
            casteddest1.AllParameters = e.CloneRefArray(casteddest.AllParameters);
            casteddest1.Inputs = e.CloneRefArray(casteddest.Inputs);
            casteddest1.ExecutionScriptNodes = e.CloneRefArray(casteddest.ExecutionScriptNodes);
            casteddest1.OutputScriptNodes = e.CloneRefArray(casteddest.OutputScriptNodes);
            casteddest1.Hint = casteddest.Hint;
            casteddest1.Id = casteddest.Id;
        }
        
        /// <summary>
        /// A hard cast is used here, so a value of another type throws `InvalidCastException`, and
        /// a null value throws on the first member read.
        /// </summary>
        public void Serialize(global::System.Object value, global::RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            var valuecasted = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel)value;
            // Each call writes one member, in the order declared in `SerializeHeader`;
            // `Deserialize` reads in exactly this order, so moving a line here without moving its
            // partner there shifts every later field.
            e.Write(valuecasted.Breakpoint);
            e.Write(valuecasted.Comment);
            // Reference-type members such as this connector array use `WriteRef` or
            // `WriteRefArray`, while scalars, strings and `Color` use plain `Write`; each writer
            // call pairs with a matching `ReadRef…` or `Read…` call in `Deserialize`.
            e.WriteRefArray(valuecasted.Outputs);
            e.Write(valuecasted.Error);
            e.Write(valuecasted.DrawOrder);
            e.Write(valuecasted.Blocking);
            e.Write(valuecasted.Title);
            e.Write(valuecasted.Name);
            e.Write(valuecasted.Color);
            e.WriteRef(valuecasted.Bounds);
            e.WriteRef(valuecasted.LoopEnd);
            // The string array has its own writer call, paired with `ReadStringArray1` on the
            // reading side.
            e.WriteStringArray(valuecasted.InnerText);
            e.WriteRefArray(valuecasted.ExecutionInputs);
            e.WriteRefArray(valuecasted.ExecutionOutputs);
            e.WriteRefArray(valuecasted.AllParameters);
            e.WriteRefArray(valuecasted.Inputs);
            e.WriteRefArray(valuecasted.ExecutionScriptNodes);
            e.WriteRefArray(valuecasted.OutputScriptNodes);
            e.Write(valuecasted.Hint);
            e.Write(valuecasted.Id);
        }
        
        /// <summary>
        /// Fills an existing node, for example one from `Instanciate`, instead of creating one; any
        /// value already in the twenty members is overwritten.
        /// </summary>
        public void Deserialize(global::System.Object value, global::RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            var valuecasted = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel)value;
            // Each read matches the writer call at the same position in `Serialize`: `Read<bool>`
            // for `Write(bool)`, `ReadString` for a string `Write`, `ReadRefArray1` for
            // `WriteRefArray`. For example, the third item read is the `Outputs` connector array,
            // because it was the third item written.
            valuecasted.Breakpoint = e.Read<bool>();
            valuecasted.Comment = e.ReadString();
            valuecasted.Outputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            valuecasted.Error = e.Read<bool>();
            valuecasted.DrawOrder = e.Read<int>();
            valuecasted.Blocking = e.Read<bool>();
            valuecasted.Title = e.ReadString();
            valuecasted.Name = e.ReadString();
            // `Color` is read as a plain value, while the next two `Bounds` members use `ReadRef`,
            // matching the `Write` and `WriteRef` calls made for them.
            valuecasted.Color = e.Read<RenriNex.Mathematics.Color>();
            valuecasted.Bounds = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
            valuecasted.LoopEnd = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
            valuecasted.InnerText = e.ReadStringArray1();
            valuecasted.ExecutionInputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            valuecasted.ExecutionOutputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            valuecasted.AllParameters = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            valuecasted.Inputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            valuecasted.ExecutionScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
            valuecasted.OutputScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
            valuecasted.Hint = e.ReadString();
            // `Id` is the last value read, as it was the last written, which leaves the reader
            // just past this node's data.
            valuecasted.Id = e.ReadString();
        }
    }
}
