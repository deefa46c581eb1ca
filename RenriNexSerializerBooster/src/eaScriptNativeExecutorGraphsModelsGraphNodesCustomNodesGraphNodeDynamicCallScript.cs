/*
 * Serialization, cloning and instantiation hooks for two script graph types: the dynamic call
 * script node and the URL auto-complete attribute. Each class follows the same contract.
 * SerializeHeader declares the properties, Serialize writes them, and Deserialize reads them back,
 * all in one shared order. Clone creates a fresh instance and hands it to CloneMembers, which
 * registers the source-target pair with CloneArgs before copying any member. Reordering, adding or
 * removing a property in one method but not the others makes the reader consume bytes meant for a
 * different field.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Script.NativeExecutor;
using RenriNex.Mathematics.Geometry;
using RenriNex.Mathematics;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;
using GraphNodeExecutoinModel=RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinModel;
using GraphNodeModel=RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel;
using ScriptNode=RenriNex.Script.NativeExecutor.ScriptNode;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Handles GraphNodeDynamicCallScript across its 21 properties. Plain values are copied as they
    /// are, while nested references and arrays go through the CloneArgs or reader/writer reference
    /// helpers.
    /// </summary>
    public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeDynamicCallScript : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Returns an instance with default member values; this method sets no properties.
        /// </summary>
        public object Instanciate()
        {
            return new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeDynamicCallScript();
        }
        /// <summary>
        /// Declares 21 properties, each with its name, full type name and runtime Type, and null as
        /// the last argument. The order here matches the Write calls in Serialize and the Read
        /// calls in Deserialize, one to one.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Await", "System.Boolean", typeof(bool), null);
            e.AddProperty("Breakpoint", "System.Boolean", typeof(bool), null);
            e.AddProperty("Comment", "System.String", typeof(string), null);
            e.AddProperty("Outputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
            e.AddProperty("Error", "System.Boolean", typeof(bool), null);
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
        /// A null value yields null without creating an instance. Otherwise a new node is built and
        /// its members are filled by CloneMembers.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            var p = new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeDynamicCallScript();
            CloneMembers(value, p, e);
            return p;
        }

        /// <summary>
        /// Both arguments are cast with "as", so a source or target of any other type makes this
        /// method return silently and leaves the target untouched.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var src = source as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeDynamicCallScript;
            var trg = target as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeDynamicCallScript;
            if (src == null)
                return;
            if (trg == null)
                return;
            // The pair is registered before any member is copied, so it is already recorded when
            // the nested CloneRef and CloneRefArray calls below run.
            e.RegisterClone(source, trg);
            // Booleans, the int DrawOrder and strings are assigned directly; .NET strings are
            // immutable, so source and target can share them.
            trg.Await = src.Await;
            trg.Breakpoint = src.Breakpoint;
            trg.Comment = src.Comment;
            // Connector arrays go through CloneRefArray rather than plain assignment; the same
            // applies to the other connector arrays and the ScriptNode arrays below.
            trg.Outputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(src.Outputs);
            trg.Error = src.Error;
            trg.DrawOrder = src.DrawOrder;
            trg.Blocking = src.Blocking;
            trg.Title = src.Title;
            trg.Name = src.Name;
            // Color is assigned directly, while the two Bounds members below go through CloneRef.
            trg.Color = src.Color;
            trg.Bounds = e.CloneRef<RenriNex.Mathematics.Geometry.Bounds>(src.Bounds);
            trg.LoopEnd = e.CloneRef<RenriNex.Mathematics.Geometry.Bounds>(src.LoopEnd);
            // The string array is passed to CloneStringArray instead of being assigned, so the
            // target does not simply receive the source's array reference.
            trg.InnerText = e.CloneStringArray(src.InnerText);
            trg.ExecutionInputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(src.ExecutionInputs);
            trg.ExecutionOutputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(src.ExecutionOutputs);
            trg.AllParameters = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(src.AllParameters);
            trg.Inputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(src.Inputs);
            trg.ExecutionScriptNodes = e.CloneRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(src.ExecutionScriptNodes);
            trg.OutputScriptNodes = e.CloneRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(src.OutputScriptNodes);
            trg.Hint = src.Hint;
            trg.Id = src.Id;
        }

        /// <summary>
        /// The value is cast directly, so a value of another type throws InvalidCastException. A
        /// null value throws when Await is read.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            var p = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeDynamicCallScript)value;
            // The write order must stay identical to SerializeHeader and to the Read sequence in
            // Deserialize.
            e.Write(p.Await);
            e.Write(p.Breakpoint);
            e.Write(p.Comment);
            e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(p.Outputs);
            e.Write(p.Error);
            e.Write(p.DrawOrder);
            e.Write(p.Blocking);
            e.Write(p.Title);
            e.Write(p.Name);
            // Color uses the generic Write<T>, whereas Bounds uses WriteRef, matching Read<Color>
            // and ReadRef<Bounds> in Deserialize.
            e.Write<RenriNex.Mathematics.Color>(p.Color);
            e.WriteRef<RenriNex.Mathematics.Geometry.Bounds>(p.Bounds);
            e.WriteRef<RenriNex.Mathematics.Geometry.Bounds>(p.LoopEnd);
            // String arrays have their own writer, paired with ReadStringArray1 on the reading
            // side.
            e.WriteStringArray(p.InnerText);
            e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(p.ExecutionInputs);
            e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(p.ExecutionOutputs);
            e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(p.AllParameters);
            e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(p.Inputs);
            e.WriteRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(p.ExecutionScriptNodes);
            e.WriteRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(p.OutputScriptNodes);
            e.Write(p.Hint);
            e.Write(p.Id);
        }

        /// <summary>
        /// Fills an existing instance passed in as value rather than creating one. Each Read call
        /// consumes the next field written by Serialize, so the sequence must mirror it exactly.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            var p = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeDynamicCallScript)value;
            p.Await = e.Read<bool>();
            p.Breakpoint = e.Read<bool>();
            p.Comment = e.ReadString();
            // ReadRefArray1 is the counterpart of WriteRefArray; all six connector and ScriptNode
            // arrays are read this way.
            p.Outputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            p.Error = e.Read<bool>();
            p.DrawOrder = e.Read<int>();
            p.Blocking = e.Read<bool>();
            p.Title = e.ReadString();
            p.Name = e.ReadString();
            p.Color = e.Read<RenriNex.Mathematics.Color>();
            // Bounds and LoopEnd are read with ReadRef, matching the WriteRef calls used for them
            // in Serialize.
            p.Bounds = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
            p.LoopEnd = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
            p.InnerText = e.ReadStringArray1();
            p.ExecutionInputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            p.ExecutionOutputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            p.AllParameters = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            p.Inputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            p.ExecutionScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
            p.OutputScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
            p.Hint = e.ReadString();
            // Id is the last field both written and read; anything appended later must be added at
            // the end of all three lists together.
            p.Id = e.ReadString();
        }
    }

    /// <summary>
    /// Handles UrlsAutoCompleateAttribute, whose only persisted state is the OwnerUrl string.
    /// </summary>
    public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesUrlsAutoCompleateAttribute : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.UrlsAutoCompleateAttribute();
        }
        /// <summary>
        /// Declares one property, which is also the only value Serialize writes and Deserialize
        /// reads.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("OwnerUrl", "System.String", typeof(string), null);
        }
        /// <summary>
        /// Like the node's Clone, this returns null for a null value and otherwise copies members
        /// into a new attribute.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            var p = new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.UrlsAutoCompleateAttribute();
            CloneMembers(value, p, e);
            return p;
        }

        /// <summary>
        /// A wrong-typed source or target makes this return without registering or copying
        /// anything. Otherwise OwnerUrl is shared directly, since strings are immutable.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var src = source as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.UrlsAutoCompleateAttribute;
            var trg = target as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.UrlsAutoCompleateAttribute;
            if (src == null)
                return;
            if (trg == null)
                return;
            e.RegisterClone(source, trg);
            trg.OwnerUrl = src.OwnerUrl;
        }

        /// <summary>
        /// The direct cast throws for a value of another type; a single string is written.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            var p = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.UrlsAutoCompleateAttribute)value;
            e.Write(p.OwnerUrl);
        }

        /// <summary>
        /// Reads the single string written by Serialize into the supplied instance.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            var p = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.UrlsAutoCompleateAttribute)value;
            p.OwnerUrl = e.ReadString();
        }
    }
}
