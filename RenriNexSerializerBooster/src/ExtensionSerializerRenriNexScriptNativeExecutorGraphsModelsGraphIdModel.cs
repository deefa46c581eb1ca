/*
 * Serializes, clones and creates GraphIdModel objects, whose only handled member is the Id string;
 * the header, Serialize, Deserialize and CloneMembers all deal with that single value.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Script.NativeExecutor.GraphsModels;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphIdModel : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new GraphIdModel();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Id", "System.String", typeof(System.String), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null) return null;
            var target = new GraphIdModel();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var src = source as GraphIdModel;
            var dst = target as GraphIdModel;

            // If either object is not a GraphIdModel, nothing is registered or copied.
            if (src == null) return;
            if (dst == null) return;
            e.RegisterClone(source, dst);

            // Strings are immutable, so sharing the reference gives the clone an independent
            // value.
            dst.Id = src.Id;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var src = (GraphIdModel)value;
            e.Write(src.Id);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var src = (GraphIdModel)value;
            // This fills the instance passed in rather than creating one, so value must already
            // exist, for example from Instanciate.
            src.Id = e.ReadString();
        }
    }
}
