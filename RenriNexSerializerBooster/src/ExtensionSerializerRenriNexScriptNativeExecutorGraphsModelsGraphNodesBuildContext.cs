/*
 * Clones, writes and reads a BuildContext for the static serialization system, covering only its
 * ResourceScriptsMap member. Clone creates a new instance and passes it to CloneMembers, which
 * registers the source/clone pair and clones the map through CloneArgs. Serialize and Deserialize
 * move that same member as a single reference, in matching order.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesBuildContext
        : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new BuildContext();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("ResourceScriptsMap", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.ResourceScriptsMap", typeof(global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.ResourceScriptsMap), null);
        }

        /// <summary>
        /// A null value returns null rather than an empty BuildContext.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            BuildContext target = new BuildContext();
            CloneMembers(value, target, e);
            return target;
        }

        /// <summary>
        /// If either argument is not a BuildContext, this returns without registering or copying
        /// anything.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            BuildContext _source = source as BuildContext;
            BuildContext _target = target as BuildContext;
            if (_source == null)
                return;
            if (_target == null)
                return;
            // The pair is registered before the member is cloned, so the pairing already exists
            // while CloneRef runs.
            e.RegisterClone(source, _target);
            _target.ResourceScriptsMap = e.CloneRef(_source.ResourceScriptsMap);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            BuildContext source = (BuildContext)value;
            e.WriteRef(source.ResourceScriptsMap);
        }

        /// <summary>
        /// Fills the instance it is given, reading exactly the one reference that Serialize writes.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            BuildContext target = (BuildContext)value;
            target.ResourceScriptsMap = e.ReadRef<global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.ResourceScriptsMap>();
        }
    }
}
