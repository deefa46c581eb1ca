/*
 * Handles creation, cloning and serialization for ConverterEvent, a type that has no member data
 * here. Instanciate and Clone each build a fresh instance, and CloneMembers only records the
 * source-to-clone pair in CloneArgs. Serialize and Deserialize write and read nothing.
 */
using RenriNex.Objects.Models.Editors;
using RenriNex.Engine.StaticSerialization;


namespace RenriNex.SerializerBooster
{

    public class ExtensionSerializerRenriNexObjectsModelsEditorsConverterEvent : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public ExtensionSerializerRenriNexObjectsModelsEditorsConverterEvent() { }

        public object Instanciate()
        {
            return new ConverterEvent();
        }

        /// <summary>
        /// No properties are declared, which matches Serialize writing nothing for this type.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
        }

        public object Clone(object value, CloneArgs e)
        {
            // A null input returns null without building an instance.
            if (value == null)
                return null;
            ConverterEvent result = new ConverterEvent();
            CloneMembers(value, result, e);
            return result;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            ConverterEvent typed_source = source as ConverterEvent;
            ConverterEvent typed_target = target as ConverterEvent;
            // If the source or the target is of another type, the call ends here and nothing is
            // registered.
            if (typed_source == null)
                return;
            if (typed_target == null)
                return;

            e.RegisterClone(source, typed_target);

        }

        public void Serialize(object value, SerializeWriter e)
        {
            ConverterEvent typed_value = (ConverterEvent)value;

        }

        public void Deserialize(object value, SerializeReader e)
        {
            ConverterEvent typed_value = (ConverterEvent)value;

        }


    }








}
