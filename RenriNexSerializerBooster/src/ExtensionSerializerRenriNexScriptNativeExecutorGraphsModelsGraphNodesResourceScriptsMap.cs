/*
 * Handles ResourceScriptsMap for the static serialization system without carrying any of its
 * members. The header declares no properties, and Serialize and Deserialize are empty, so nothing
 * is written for it beyond what the caller records for the reference. Cloning returns a new
 * instance registered against the source.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Script.NativeExecutor;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesResourceScriptsMap
        : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new ResourceScriptsMap();
        }

        /// <summary>
        /// Declares no properties, which agrees with Serialize writing nothing.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            ResourceScriptsMap target = new ResourceScriptsMap();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            ResourceScriptsMap _source = source as ResourceScriptsMap;
            ResourceScriptsMap _target = target as ResourceScriptsMap;
            if (_source == null)
                return;
            if (_target == null)
                return;
            // Only the registration happens and no state is copied, so the clone keeps whatever
            // its constructor sets.
            e.RegisterClone(source, _target);
        }

        public void Serialize(object value, SerializeWriter e)
        {
        }

        /// <summary>
        /// Leaves the instance it is given as it is.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
        }
    }
}
