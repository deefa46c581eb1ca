/*
 * Describes, clones, creates and binary-serializes GraphNodeConnectorProxyModel. Its members
 * include those reached through casts to GraphNodeConnectorModel and GraphIdModel, plus its own
 * Parent and Position. The twelve properties declared in SerializeHeader are written by Serialize
 * and read by Deserialize in one fixed order, so the three lists must stay aligned. Clone builds a
 * new instance and delegates to CloneMembers, which assigns value members directly and sends
 * reference members, including Parent, through the CloneArgs helpers. The record layout differs
 * from the one for GraphNodeConnectorModel because Parent and Position sit between Value and
 * NameSources.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Script.NativeExecutor.GraphsModels;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// CloneMembers, Serialize and Deserialize each cast their object argument to
    /// GraphNodeConnectorProxyModel. CloneMembers uses as and returns quietly on a mismatch; the
    /// other two use a direct cast that throws.
    /// </summary>
    public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodeConnectorProxyModel : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Returns an empty instance. Deserialize and CloneMembers fill an object they are given
        /// and do not create one.
        /// </summary>
        public object Instanciate()
        {
            return new GraphNodeConnectorProxyModel();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Entry order matches Serialize and Deserialize: Value first, then this type's Parent
            // and Position, then the nine remaining connector members ending with Id.
            e.AddProperty("Value", "System.Object", typeof(System.Object));
            // Parent is typed as GraphNodeConnectorModel and is written, read and cloned as a
            // reference, not inline.
            e.AddProperty("Parent", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel));
            e.AddProperty("Position", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector));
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
        /// A null source returns null. Otherwise one new proxy is created and CloneMembers fills
        /// it.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;

            GraphNodeConnectorProxyModel cloned = new GraphNodeConnectorProxyModel();
            CloneMembers(value, cloned, e);

            return cloned;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // If either cast yields null, the checks below return early, leaving the target
            // untouched and nothing registered.
            GraphNodeConnectorProxyModel sourceSlut = source as GraphNodeConnectorProxyModel;
            GraphNodeConnectorProxyModel targetSlut = target as GraphNodeConnectorProxyModel;

            if (sourceSlut == null)
                return;

            if (targetSlut == null)
                return;

            // Registration comes before the CloneRef call for Parent and before the other
            // reference helpers, so keep it above them.
            e.RegisterClone(source, targetSlut);
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)targetSlut).Value = (System.Object)e.CloneRef (((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)sourceSlut).Value);
            // Parent goes through CloneRef like Value rather than being assigned, so the clone's
            // Parent is whatever the CloneArgs helper returns for the source's Parent.
            targetSlut.Parent = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)e.CloneRef (sourceSlut.Parent);
            // Position is a Vector and is assigned directly, as are the enum, bool, int and string
            // members below.
            targetSlut.Position = (RenriNex.Mathematics.Vector)(sourceSlut.Position);
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)targetSlut).NameSources = (RenriNex.Core.INamed[])e.CloneRefArray (((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)sourceSlut).NameSources);
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)targetSlut).Attributes = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorAttributes)(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)sourceSlut).Attributes);
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)targetSlut).Proxies = (System.Collections.Generic.List<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorProxyModel>)e.CloneRefList(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)sourceSlut).Proxies);
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)targetSlut).Visible = (System.Boolean)(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)sourceSlut).Visible);
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)targetSlut).ParameterIndex = (System.Int32)(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)sourceSlut).ParameterIndex);
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)targetSlut).Type = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorType)(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)sourceSlut).Type);
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)targetSlut).LocalName = (System.String)(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)sourceSlut).LocalName);
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)targetSlut).Hint = (System.String)(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)sourceSlut).Hint);
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphIdModel)targetSlut).Id = (System.String)(((RenriNex.Script.NativeExecutor.GraphsModels.GraphIdModel)sourceSlut).Id);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            GraphNodeConnectorProxyModel slut = (GraphNodeConnectorProxyModel)value;
            // Value is written first and Parent second. Deserialize must read them in this same
            // order or every later field shifts.
            e.WriteRef(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)slut).Value);
            e.WriteRef(slut.Parent);
            // Position is passed to Write as it is and read back with Read<Vector>, so the two
            // calls have to agree on its stored form.
            e.Write(slut.Position);
            e.WriteRefArray(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)slut).NameSources);
            // Attributes and Type are converted to Int32 here and converted back to their enum
            // types after Read<Int32> in Deserialize.
            e.Write((System.Int32)(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)slut).Attributes));
            // Proxies holds proxy models, so writing one proxy can reach further proxies through
            // this list as well as a connector through Parent.
            e.WriteRefList(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)slut).Proxies);
            e.Write((System.Boolean)(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)slut).Visible));
            e.Write((System.Int32)(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)slut).ParameterIndex));
            e.Write((System.Int32)(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)slut).Type));
            e.Write(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)slut).LocalName);
            e.Write(((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)slut).Hint);
            e.Write(((RenriNex.Script.NativeExecutor.GraphsModels.GraphIdModel)slut).Id);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            GraphNodeConnectorProxyModel slut = (GraphNodeConnectorProxyModel)value;
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)slut).Value = e.ReadRef<System.Object>();
            // Reads Parent as a reference right after Value, matching the second WriteRef in
            // Serialize.
            slut.Parent = e.ReadRef<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
            // Position comes third, before NameSources, mirroring Serialize. The remaining members
            // follow the connector order and end with Id.
            slut.Position = (RenriNex.Mathematics.Vector)(e.Read<RenriNex.Mathematics.Vector>());
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)slut).NameSources = e.ReadRefArray1<RenriNex.Core.INamed>();
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)slut).Attributes = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorAttributes)(e.Read<System.Int32>());
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)slut).Proxies = e.ReadRefList<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorProxyModel>();
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)slut).Visible = (System.Boolean)(e.Read<System.Boolean>());
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)slut).ParameterIndex = (System.Int32)(e.Read<System.Int32>());
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)slut).Type = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorType)(e.Read<System.Int32>());
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)slut).LocalName = e.ReadString();
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel)slut).Hint = e.ReadString();
            ((RenriNex.Script.NativeExecutor.GraphsModels.GraphIdModel)slut).Id = e.ReadString();
        }
    }
}
