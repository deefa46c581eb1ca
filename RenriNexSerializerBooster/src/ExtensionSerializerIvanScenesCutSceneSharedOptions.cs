/*
 * Registers Ivan.Scenes.CutSceneSharedOptions with the static serialization engine as a type with
 * no serialized members. The header is empty, Serialize writes nothing and Deserialize reads
 * nothing, so after a round trip the object holds only what its parameterless constructor sets.
 */
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{

    public class ExtensionSerializerIvanScenesCutSceneSharedOptions : IExtensionSerializer
          , IExtensionCloner
          , IExtensionInstanciator
    {

        public object Instanciate()
        {
            return new Ivan.Scenes.CutSceneSharedOptions();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            var target = new Ivan.Scenes.CutSceneSharedOptions();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var s = source as Ivan.Scenes.CutSceneSharedOptions;
            var t = target as Ivan.Scenes.CutSceneSharedOptions;
            if (s == null)
            {
                return;
            }
            if (t == null)
            {
                return;
            }
            // Only the source-to-copy mapping is recorded; the new instance keeps its constructor
            // defaults.
            e.RegisterClone(source, target);
        }

        public void Serialize(object value, SerializeWriter e)
        {
        }

        public void Deserialize(object value, SerializeReader e)
        {
        }
    }
}
