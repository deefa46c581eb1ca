/*
 * Lets the static serialization engine handle Ivan.Scenes.DummyCameraController without persisting
 * any state. Instanciate and Clone both produce a new default instance, the header lists no
 * properties, and Serialize and Deserialize leave the stream untouched.
 */
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{

    public class ExtensionSerializerIvanScenesDummyCameraController : IExtensionSerializer
          , IExtensionCloner
          , IExtensionInstanciator
    {

        public object Instanciate()
        {
            return new Ivan.Scenes.DummyCameraController();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
        }

        public object Clone(object value, CloneArgs e)
        {
            // A null source clones to null without reaching CloneMembers.
            if (value == null)
            {
                return null;
            }
            var target = new Ivan.Scenes.DummyCameraController();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var s = source as Ivan.Scenes.DummyCameraController;
            var t = target as Ivan.Scenes.DummyCameraController;
            if (s == null)
            {
                return;
            }
            if (t == null)
            {
                return;
            }
            // With no members to copy, the clone is just the default instance recorded against its
            // source in the CloneArgs.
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
