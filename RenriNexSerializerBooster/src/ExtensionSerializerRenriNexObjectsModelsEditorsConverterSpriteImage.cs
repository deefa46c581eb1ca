/*
 * Treats ConverterSpriteImage as having no fields to store. Instanciate supplies the empty object
 * for the reader, and Clone makes a new empty copy registered against its source. The header,
 * Serialize and Deserialize are all empty.
 */
using RenriNex.Objects.Models.Editors;
using RenriNex.Engine.StaticSerialization;


namespace RenriNex.SerializerBooster
{

    public class ExtensionSerializerRenriNexObjectsModelsEditorsConverterSpriteImage : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public ExtensionSerializerRenriNexObjectsModelsEditorsConverterSpriteImage() { }

        public object Instanciate()
        {
            return new ConverterSpriteImage();
        }

        /// <summary>
        /// Declares no properties, matching the empty Serialize and Deserialize.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            ConverterSpriteImage result = new ConverterSpriteImage();
            CloneMembers(value, result, e);
            return result;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            ConverterSpriteImage typed_source = source as ConverterSpriteImage;
            ConverterSpriteImage typed_target = target as ConverterSpriteImage;
            // A source that is not a ConverterSpriteImage ends the call before the target is
            // checked or registered.
            if (typed_source == null)
                return;
            if (typed_target == null)
                return;

            e.RegisterClone(source, typed_target);

        }

        public void Serialize(object value, SerializeWriter e)
        {
            // Null passes this cast, while a value of another type throws InvalidCastException. No
            // data is written in either case.
            ConverterSpriteImage typed_value = (ConverterSpriteImage)value;

        }

        public void Deserialize(object value, SerializeReader e)
        {
            ConverterSpriteImage typed_value = (ConverterSpriteImage)value;

        }


    }








}
