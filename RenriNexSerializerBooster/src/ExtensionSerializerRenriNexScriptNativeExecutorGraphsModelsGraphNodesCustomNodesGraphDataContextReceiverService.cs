/*
 * Creates, clones and serializes GraphDataContextReceiverService objects, handling a single
 * member, Value, typed as System.Object. Instanciate and Clone each build a fresh instance with
 * the parameterless constructor, and Clone hands the copying to CloneMembers. SerializeHeader
 * declares Value, and Serialize and Deserialize move it as one reference, so these three methods
 * must change together if a member is added.
 */
using System;
using RenriNex.Engine.Serialization;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphDataContextReceiverService : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataContextReceiverService();
        }

        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            e.AddProperty("Value", "System.Object", typeof(System.Object), null);
        }

        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            // A null input returns null straight away, so no empty target is built.
            if ((object)value == null)
            {
                return null;
            }
            var target = new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataContextReceiverService();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            var s = source as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataContextReceiverService;
            var t = target as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataContextReceiverService;
            // Both casts use as, so a null or wrong-typed source or target makes the method return
            // without copying or registering anything.
            if ((object)s == null) {
                return;
            }
            if ((object)t == null) {
                return;
            }
            // The pair is registered before Value is cloned, so CloneArgs already knows the
            // source-to-target pair when CloneRef runs.
            e.RegisterClone(source, target);
            t.Value = e.CloneRef(s.Value);
        }

        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            // A direct cast, so a value of another type throws InvalidCastException and a null
            // value throws when Value is read.
            var v = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataContextReceiverService)value;
            e.WriteRef(v.Value);
        }

        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            // Fills the instance it is handed instead of creating one; this ReadRef must mirror
            // the WriteRef in Serialize.
            var v = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataContextReceiverService)value;
            v.Value = e.ReadRef<System.Object>();
        }
    }
}
