/*
 * Lets the static serialization engine create, clone, write and read ComponentAdapterAttribute
 * instances while treating the type as having no data of its own. The header declares no
 * properties, and Serialize and Deserialize touch neither the object nor the stream. A clone is
 * therefore a fresh default instance, tied to its source only through RegisterClone.
 */
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsComponentsAttributesComponentAdapterAttribute : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Components.Attributes.ComponentAdapterAttribute();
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

            var x = new RenriNex.Objects.Models.Components.Attributes.ComponentAdapterAttribute();
            CloneMembers(value, x, e);
            return x;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var s = source as RenriNex.Objects.Models.Components.Attributes.ComponentAdapterAttribute;
            
            if (s == null)
            {
                return;
            }

            var t = target as RenriNex.Objects.Models.Components.Attributes.ComponentAdapterAttribute;
            if (t == null)
            {
                return;
            }

            // This is reached only when source and target are both ComponentAdapterAttribute. A
            // null or other-typed argument returns early without registering anything.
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
