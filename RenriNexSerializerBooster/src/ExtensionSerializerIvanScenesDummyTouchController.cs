/*
 * Serializes and clones Ivan.Scenes.DummyTouchController through a single boolean property,
 * InputEnabled. The header declares it, and Clone, Serialize and Deserialize each copy, write or
 * read it.
 */
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{

    public class ExtensionSerializerIvanScenesDummyTouchController : IExtensionSerializer
          , IExtensionCloner
          , IExtensionInstanciator
    {

        public object Instanciate()
        {
            return new Ivan.Scenes.DummyTouchController();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("InputEnabled", "System.Boolean", typeof(bool), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            var target = new Ivan.Scenes.DummyTouchController();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var s = source as Ivan.Scenes.DummyTouchController;
            // CloneMembers returns without copying if either object is not a DummyTouchController,
            // so a mismatched target is left unchanged.
            var t = target as Ivan.Scenes.DummyTouchController;
            if (s == null)
            {
                return;
            }
            if (t == null)
            {
                return;
            }
            e.RegisterClone(source, target);
            t.InputEnabled = s.InputEnabled;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var v = (Ivan.Scenes.DummyTouchController)value;
            // The flag is written as a bool and read back with Read<bool>; the types on both sides
            // have to match for the value to decode.
            e.Write(v.InputEnabled);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var v = (Ivan.Scenes.DummyTouchController)value;
            v.InputEnabled = e.Read<bool>();
        }
    }
}
