/*
 * Clones, writes and reads a CreateNodeArgs for the static serialization system, covering only its
 * GraphSchema member, which is a GraphSchemaModel. Clone creates a new instance and passes it to
 * CloneMembers, which registers the source/clone pair and clones the schema through CloneArgs.
 * Serialize writes the schema as one reference, and Deserialize reads it back into the instance it
 * is given.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesCreateNodeArgs
        : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new CreateNodeArgs();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("GraphSchema", "RenriNex.Script.NativeExecutor.GraphsModels.GraphSchemaModel", typeof(global::RenriNex.Script.NativeExecutor.GraphsModels.GraphSchemaModel), null);
        }

        /// <summary>
        /// A null value returns null rather than an empty CreateNodeArgs.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            CreateNodeArgs target = new CreateNodeArgs();
            CloneMembers(value, target, e);
            return target;
        }

        /// <summary>
        /// If either argument is not a CreateNodeArgs, this returns without registering or copying
        /// anything.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            CreateNodeArgs _source = source as CreateNodeArgs;
            CreateNodeArgs _target = target as CreateNodeArgs;
            if (_source == null)
                return;
            if (_target == null)
                return;
            // The pair is registered before GraphSchema is cloned, so the pairing already exists
            // while CloneRef runs.
            e.RegisterClone(source, _target);
            _target.GraphSchema = e.CloneRef(_source.GraphSchema);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            CreateNodeArgs source = (CreateNodeArgs)value;
            e.WriteRef(source.GraphSchema);
        }

        /// <summary>
        /// Reads exactly the one reference that Serialize writes.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            CreateNodeArgs target = (CreateNodeArgs)value;
            target.GraphSchema = e.ReadRef<global::RenriNex.Script.NativeExecutor.GraphsModels.GraphSchemaModel>();
        }
    }
}
