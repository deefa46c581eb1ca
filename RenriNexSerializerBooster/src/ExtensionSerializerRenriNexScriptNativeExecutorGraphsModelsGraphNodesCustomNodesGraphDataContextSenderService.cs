/*
 * Handles GraphDataContextSenderService objects for creation, cloning and serialization, covering
 * its one member, Value, of type System.Object. Instanciate and Clone both construct a new
 * instance with the parameterless constructor, and Clone fills it through CloneMembers. The header
 * lists only Value, and Serialize writes it as one reference that Deserialize reads back, so the
 * header, the writer and the reader must stay in step.
 */
using System;
using RenriNex.Engine.Serialization;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphDataContextSenderService : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataContextSenderService();
        }

        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            e.AddProperty("Value", "System.Object", typeof(System.Object), null);
        }

        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            // Null in gives null out, before any target is constructed.
            if ((object)value == null)
            {
                return null;
            }
            var target = new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataContextSenderService();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            var s = source as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataContextSenderService;
            var t = target as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataContextSenderService;
            // The as-casts turn a null or mismatched source or target into a silent return, with
            // nothing registered and nothing copied.
            if ((object)s == null) {
                return;
            }
            if ((object)t == null) {
                return;
            }
            // Registering before CloneRef means the pair is already recorded in CloneArgs when
            // Value is cloned.
            e.RegisterClone(source, target);
            t.Value = e.CloneRef(s.Value);
        }

        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            // The hard cast throws InvalidCastException on another type, and a null value fails
            // when Value is accessed.
            var v = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataContextSenderService)value;
            e.WriteRef(v.Value);
        }

        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            // Writes into the existing instance; the single ReadRef pairs with the single WriteRef
            // in Serialize.
            var v = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataContextSenderService)value;
            v.Value = e.ReadRef<System.Object>();
        }
    }
}
