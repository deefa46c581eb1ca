/*
 * Describes, clones, creates and binary-serializes GraphSchemaBuild, which holds a Url, an
 * EntryPoint reference and three string-keyed dictionaries. SerializeHeader declares five
 * properties, and Serialize and Deserialize process the same five in the same order. Clone creates
 * a new instance and CloneMembers fills it. Url is assigned directly, while EntryPoint and each
 * dictionary go to the matching CloneArgs helper.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Script.NativeExecutor.GraphsModels;

namespace RenriNex.SerializerBooster
{
    // Extension metadata describing how to serialize/clone/instantiate GraphSchemaBuild
    public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphSchemaBuild : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Returns an empty instance for Deserialize or CloneMembers to fill.
        /// </summary>
        public object Instanciate()
        {
            return new GraphSchemaBuild();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // The five entries follow the order used by Serialize and Deserialize. Parameters and
            // Shortcuts share the same declared type, so only their position tells them apart in
            // the stream.
            e.AddProperty("Url", "System.String", typeof(System.String));
            e.AddProperty("EntryPoint", "RenriNex.Script.NativeExecutor.ScriptNodeExecute", typeof(RenriNex.Script.NativeExecutor.ScriptNodeExecute));
            e.AddProperty("Parameters", "System.Collections.Generic.Dictionary<System.String, RenriNex.Script.NativeExecutor.ScriptNodeCalculation>", typeof(System.Collections.Generic.Dictionary<System.String, RenriNex.Script.NativeExecutor.ScriptNodeCalculation>));
            e.AddProperty("Labels", "System.Collections.Generic.Dictionary<System.String, RenriNex.Script.NativeExecutor.ScriptNodeLabel>", typeof(System.Collections.Generic.Dictionary<System.String, RenriNex.Script.NativeExecutor.ScriptNodeLabel>));
            e.AddProperty("Shortcuts", "System.Collections.Generic.Dictionary<System.String, RenriNex.Script.NativeExecutor.ScriptNodeCalculation>", typeof(System.Collections.Generic.Dictionary<System.String, RenriNex.Script.NativeExecutor.ScriptNodeCalculation>));
        }

        /// <summary>
        /// Returns null for a null source; otherwise returns a new GraphSchemaBuild populated by
        /// CloneMembers.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;

            GraphSchemaBuild cloned = new GraphSchemaBuild();
            CloneMembers(value, cloned, e);

            return cloned;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // The as casts let a wrong-typed source or target end the method silently, before
            // RegisterClone runs.
            GraphSchemaBuild sourceSlut = source as GraphSchemaBuild;
            GraphSchemaBuild targetSlut = target as GraphSchemaBuild;

            if (sourceSlut == null)
                return;

            if (targetSlut == null)
                return;

            // The pairing is recorded before EntryPoint and the dictionaries are cloned.
            e.RegisterClone(source, targetSlut);
            targetSlut.Url = (System.String)(sourceSlut.Url);
            targetSlut.EntryPoint = (RenriNex.Script.NativeExecutor.ScriptNodeExecute)e.CloneRef (sourceSlut.EntryPoint);
            // Each dictionary goes through CloneStringRefDictionary. Its keys are strings, and its
            // values are ScriptNodeCalculation or ScriptNodeLabel references.
            targetSlut.Parameters = (System.Collections.Generic.Dictionary<System.String, RenriNex.Script.NativeExecutor.ScriptNodeCalculation>)e.CloneStringRefDictionary(sourceSlut.Parameters);
            targetSlut.Labels = (System.Collections.Generic.Dictionary<System.String, RenriNex.Script.NativeExecutor.ScriptNodeLabel>)e.CloneStringRefDictionary(sourceSlut.Labels);
            targetSlut.Shortcuts = (System.Collections.Generic.Dictionary<System.String, RenriNex.Script.NativeExecutor.ScriptNodeCalculation>)e.CloneStringRefDictionary(sourceSlut.Shortcuts);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            GraphSchemaBuild slut = (GraphSchemaBuild)value;
            e.Write(slut.Url);
            // EntryPoint is written as a reference, followed by the three dictionaries in header
            // order.
            e.WriteRef(slut.EntryPoint);
            e.WriteStringRefDictionary(slut.Parameters);
            e.WriteStringRefDictionary(slut.Labels);
            e.WriteStringRefDictionary(slut.Shortcuts);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            GraphSchemaBuild slut = (GraphSchemaBuild)value;
            slut.Url = e.ReadString();
            slut.EntryPoint = e.ReadRef<RenriNex.Script.NativeExecutor.ScriptNodeExecute>();
            // Parameters and Shortcuts are read with the same generic call. Swapping these lines,
            // or the matching writes, would silently exchange their contents without any type
            // error.
            slut.Parameters = e.ReadStringRefDictionary<RenriNex.Script.NativeExecutor.ScriptNodeCalculation>();
            slut.Labels = e.ReadStringRefDictionary<RenriNex.Script.NativeExecutor.ScriptNodeLabel>();
            slut.Shortcuts = e.ReadStringRefDictionary<RenriNex.Script.NativeExecutor.ScriptNodeCalculation>();
        }
    }
}
