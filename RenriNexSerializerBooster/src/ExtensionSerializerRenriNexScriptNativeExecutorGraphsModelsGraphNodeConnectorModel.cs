/*
 * Describes, clones, creates and binary-serializes GraphNodeConnectorModel for the RenriNex static
 * serialization engine. SerializeHeader declares ten named properties. Serialize and Deserialize
 * write and read the same ten values in that same order, so the stream is positional: Deserialize
 * reads by position and never looks at names. Clone creates a new instance and passes it to
 * CloneMembers. CloneMembers assigns plain values directly and sends the object, array and list
 * members through the CloneArgs helpers.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Script.NativeExecutor.GraphsModels;

namespace RenriNex.SerializerBooster
{
    // Extension metadata describing how to serialize/clone/instantiate GraphNodeConnectorModel
    public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodeConnectorModel : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Returns an empty instance with nothing set. Deserialize and CloneMembers take an
        /// existing object and fill its members, so one of them has to run on it.
        /// </summary>
        public object Instanciate()
        {
            return new GraphNodeConnectorModel();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Property order here mirrors the write order in Serialize and the read order in
            // Deserialize, so adding, removing or moving an entry means changing all three
            // together. Attributes and Type are listed under their enum types but are stored as
            // Int32.
            e.AddProperty("Value", "System.Object", typeof(System.Object));
            e.AddProperty("NameSources", "RenriNex.Core.INamed[]", typeof(RenriNex.Core.INamed[]));
            e.AddProperty("Attributes", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorAttributes", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorAttributes));
            e.AddProperty("Proxies", "System.Collections.Generic.List<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorProxyModel>", typeof(System.Collections.Generic.List<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorProxyModel>));
            e.AddProperty("Visible", "System.Boolean", typeof(System.Boolean));
            e.AddProperty("ParameterIndex", "System.Int32", typeof(System.Int32));
            e.AddProperty("Type", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorType", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorType));
            e.AddProperty("LocalName", "System.String", typeof(System.String));
            e.AddProperty("Hint", "System.String", typeof(System.String));
            e.AddProperty("Id", "System.String", typeof(System.String));
        }

        /// <summary>
        /// A null source yields null without creating anything. Otherwise a new instance is filled
        /// by CloneMembers, so Clone and CloneMembers share one copying routine.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;

            GraphNodeConnectorModel cloned = new GraphNodeConnectorModel();
            CloneMembers(value, cloned, e);

            return cloned;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // The as casts turn a mismatched source or target into a silent no-op rather than an
            // exception. Serialize and Deserialize behave differently: their direct casts throw
            // InvalidCastException for a value of another type.
            GraphNodeConnectorModel sourceSlut = source as GraphNodeConnectorModel;
            GraphNodeConnectorModel targetSlut = target as GraphNodeConnectorModel;

            if (sourceSlut == null)
                return;

            if (targetSlut == null)
                return;

            // Pairs the source with its clone before any of the CloneRef, CloneRefArray or
            // CloneRefList calls below runs, so keep it first.
            e.RegisterClone(source, targetSlut);
            // Value, NameSources and Proxies go through the CloneArgs helpers. The enums, bool,
            // int and strings that follow are assigned as they are; strings are immutable, so
            // sharing them is harmless.
            targetSlut.Value = (System.Object)e.CloneRef (sourceSlut.Value);
            targetSlut.NameSources = (RenriNex.Core.INamed[])e.CloneRefArray (sourceSlut.NameSources);
            targetSlut.Attributes = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorAttributes)(sourceSlut.Attributes);
            targetSlut.Proxies = (System.Collections.Generic.List<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorProxyModel>)e.CloneRefList(sourceSlut.Proxies);
            targetSlut.Visible = (System.Boolean)(sourceSlut.Visible);
            targetSlut.ParameterIndex = (System.Int32)(sourceSlut.ParameterIndex);
            targetSlut.Type = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorType)(sourceSlut.Type);
            targetSlut.LocalName = (System.String)(sourceSlut.LocalName);
            targetSlut.Hint = (System.String)(sourceSlut.Hint);
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphIdModel)targetSlut).Id = (System.String)(((RenriNex.Script.NativeExecutor.GraphsModels.GraphIdModel)sourceSlut).Id);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            GraphNodeConnectorModel slut = (GraphNodeConnectorModel)value;
            e.WriteRef(slut.Value);
            e.WriteRefArray(slut.NameSources);
            // Attributes and Type are cast to Int32 for writing and cast back from Int32 in
            // Deserialize, so the stored number is the enum's underlying value. For example, a
            // member holding the value 2 is written as the integer 2.
            e.Write((System.Int32)(slut.Attributes));
            e.WriteRefList(slut.Proxies);
            e.Write((System.Boolean)(slut.Visible));
            e.Write((System.Int32)(slut.ParameterIndex));
            e.Write((System.Int32)(slut.Type));
            e.Write(slut.LocalName);
            e.Write(slut.Hint);
            e.Write(((RenriNex.Script.NativeExecutor.GraphsModels.GraphIdModel)slut).Id);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            GraphNodeConnectorModel slut = (GraphNodeConnectorModel)value;
            // Reads in exactly the order Serialize wrote: a reference, a reference array, an
            // Int32, a reference list, a bool, two Int32s, then three strings.
            slut.Value = e.ReadRef<System.Object>();
            slut.NameSources = e.ReadRefArray1<RenriNex.Core.INamed>();
            slut.Attributes = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorAttributes)(e.Read<System.Int32>());
            slut.Proxies = e.ReadRefList<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorProxyModel>();
            slut.Visible = (System.Boolean)(e.Read<System.Boolean>());
            slut.ParameterIndex = (System.Int32)(e.Read<System.Int32>());
            slut.Type = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorType)(e.Read<System.Int32>());
            slut.LocalName = e.ReadString();
            slut.Hint = e.ReadString();
            slut.Id = e.ReadString();
        }
    }
}
