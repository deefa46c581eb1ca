/*
 * Creates, clones and serializes GraphDataParametersService objects, whose only handled member is
 * Value, declared as System.Object. Instanciate and Clone both use the parameterless constructor,
 * and Clone copies Value through CloneMembers. SerializeHeader names Value, and Serialize and
 * Deserialize carry it as a single reference, so any new member has to be added to all three in
 * the same order.
 */
using System;
using RenriNex.Engine.Serialization;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphDataParametersService : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataParametersService();
        }

        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            e.AddProperty("Value", "System.Object", typeof(System.Object), null);
        }

        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            // Returns null for a null input without constructing a target.
            if ((object)value == null)
            {
                return null;
            }
            var target = new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataParametersService();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            var s = source as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataParametersService;
            var t = target as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataParametersService;
            // Because of the as-casts, a null or other-typed source or target returns early with
            // nothing copied or registered.
            if ((object)s == null) {
                return;
            }
            if ((object)t == null) {
                return;
            }
            // Registration happens before CloneRef, so the pair is already in CloneArgs when Value
            // is cloned.
            e.RegisterClone(source, target);
            t.Value = e.CloneRef(s.Value);
        }

        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            // The direct cast throws InvalidCastException on a foreign type, and null fails when
            // Value is read.
            var v = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataParametersService)value;
            e.WriteRef(v.Value);
        }

        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            // Populates the given instance; its ReadRef must stay paired with the WriteRef in
            // Serialize.
            var v = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataParametersService)value;
            v.Value = e.ReadRef<System.Object>();
        }
    }
}
