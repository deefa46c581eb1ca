/*
 * Creates, clones and serializes GraphDataNodeObject graph nodes across twenty properties, ranging
 * from text fields and flags to connector arrays, script-node arrays and bounds. SerializeHeader
 * declares the properties, and CloneMembers, Serialize and Deserialize then handle them in that
 * same order. Strings, flags, DrawOrder and Color are copied or written directly, while Bounds,
 * LoopEnd and every array go through the reference and array helpers on CloneArgs, SerializeWriter
 * and SerializeReader. Clone and Instanciate both start from the parameterless constructor, and
 * Deserialize fills an instance it is given. Adding, removing or reordering a property means
 * changing all four methods in the same way.
 */
using System;
using RenriNex.Engine.Serialization;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphDataNodeObject : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeObject();
        }

        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            // The order of these declarations matches the order in which Serialize writes and
            // Deserialize reads, from Comment first through Hint and then Id last. Each declared
            // type matches the reader call for that property, for example System.Int32 for
            // DrawOrder read with Read<System.Int32>.
            e.AddProperty("Comment", "System.String", typeof(System.String), null);
            e.AddProperty("Outputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
            e.AddProperty("Error", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("Values", "RenriNex.Core.INamed[]", typeof(RenriNex.Core.INamed[]), null);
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
            // RenriNex.Script.NativeExecutor.GraphsModels.GraphIdModel
            e.AddProperty("Id", "System.String", typeof(System.String), null);
        }

        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            // A null input returns null before any node is constructed.
            if ((object)value == null)
            {
                return null;
            }
            var target = new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeObject();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            var s = source as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeObject;
            var t = target as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeObject;
            // With as-casts, a null or wrong-typed source or target ends the method early, leaving
            // the target untouched and the pair unregistered.
            if ((object)s == null) {
                return;
            }
            if ((object)t == null) {
                return;
            }
            // The pair is registered before any of the CloneRef or CloneRefArray calls below, so
            // it is already recorded when nested references are cloned.
            e.RegisterClone(source, target);
            // Strings are immutable in .NET, so Comment, Title, Name, Hint and Id are shared by
            // plain assignment rather than copied.
            t.Comment = s.Comment;
            // Each connector array, the Values array and both ScriptNode arrays go through
            // CloneRefArray and are never assigned directly from the source.
            t.Outputs = e.CloneRefArray(s.Outputs);
            t.Error = s.Error;
            t.Values = e.CloneRefArray(s.Values);
            t.DrawOrder = s.DrawOrder;
            t.Blocking = s.Blocking;
            t.Title = s.Title;
            t.Name = s.Name;
            // Color is assigned directly like Error, DrawOrder and Blocking, whereas Bounds and
            // LoopEnd, of type Bounds, are passed through CloneRef.
            t.Color = s.Color;
            t.Bounds = e.CloneRef(s.Bounds);
            t.LoopEnd = e.CloneRef(s.LoopEnd);
            // InnerText uses CloneStringArray and not CloneRefArray, matching the WriteStringArray
            // and ReadStringArray1 pair used for it when serializing.
            t.InnerText = e.CloneStringArray(s.InnerText);
            t.ExecutionInputs = e.CloneRefArray(s.ExecutionInputs);
            t.ExecutionOutputs = e.CloneRefArray(s.ExecutionOutputs);
            t.AllParameters = e.CloneRefArray(s.AllParameters);
            t.Inputs = e.CloneRefArray(s.Inputs);
            t.ExecutionScriptNodes = e.CloneRefArray(s.ExecutionScriptNodes);
            t.OutputScriptNodes = e.CloneRefArray(s.OutputScriptNodes);
            t.Hint = s.Hint;
            t.Id = s.Id;
        }

        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            // A direct cast, so any other type throws InvalidCastException and null throws on the
            // first property access.
            var v = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeObject)value;
            // The write sequence has no names or markers in the calls, so Deserialize must read in
            // exactly this order. Swapping Error and Values here alone would make the reader treat
            // the Values data as a Boolean and misread every field after it.
            e.Write(v.Comment);
            e.WriteRefArray(v.Outputs);
            e.Write(v.Error);
            e.WriteRefArray(v.Values);
            e.Write(v.DrawOrder);
            e.Write(v.Blocking);
            e.Write(v.Title);
            e.Write(v.Name);
            // Color is written by value with Write, while Bounds and LoopEnd use WriteRef;
            // Deserialize mirrors this with Read<Color> and ReadRef<Bounds>.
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

        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            var v = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataNodeObject)value;
            // Each read pairs with the write at the same position in Serialize: ReadString with
            // Write for strings, Read<T> with Write for Boolean, Int32 and Color, ReadRef with
            // WriteRef, and ReadRefArray1 with WriteRefArray.
            v.Comment = e.ReadString();
            v.Outputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            v.Error = e.Read<System.Boolean>();
            v.Values = e.ReadRefArray1<RenriNex.Core.INamed>();
            v.DrawOrder = e.Read<System.Int32>();
            v.Blocking = e.Read<System.Boolean>();
            v.Title = e.ReadString();
            v.Name = e.ReadString();
            v.Color = e.Read<RenriNex.Mathematics.Color>();
            v.Bounds = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
            v.LoopEnd = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
            // ReadStringArray1 is the counterpart of WriteStringArray; reading InnerText with a
            // reference-array call instead would not match what was written.
            v.InnerText = e.ReadStringArray1();
            v.ExecutionInputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            v.ExecutionOutputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            v.AllParameters = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            v.Inputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            v.ExecutionScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
            v.OutputScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
            v.Hint = e.ReadString();
            v.Id = e.ReadString();
        }
    }
}
