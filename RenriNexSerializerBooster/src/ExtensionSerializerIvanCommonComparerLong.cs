/*
 * Lets the static serialization engine create, clone and serialize Ivan.Common.ComparerLong
 * objects without carrying any state. The header declares no properties, and Serialize and
 * Deserialize write and read nothing, so a round trip yields a freshly constructed instance.
 */
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{

    public class ExtensionSerializerIvanCommonComparerLong : IExtensionSerializer
          , IExtensionCloner
          , IExtensionInstanciator
    {

        public object Instanciate()
        {
            return new Ivan.Common.ComparerLong();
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
            var target = new Ivan.Common.ComparerLong();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var s = source as Ivan.Common.ComparerLong;
            var t = target as Ivan.Common.ComparerLong;
            if (s == null)
            {
                return;
            }
            if (t == null)
            {
                return;
            }
            // Recording the source and its new copy in the CloneArgs is the only work done here,
            // since no members are transferred.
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
