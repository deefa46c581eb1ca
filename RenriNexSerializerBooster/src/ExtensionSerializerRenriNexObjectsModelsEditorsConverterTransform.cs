/*
 * Supplies ConverterTransform with creation, cloning and serialization steps that store no member
 * data. Clones are new default instances that CloneArgs maps to their source. The serialized form
 * of this type is empty.
 */
using RenriNex.Objects.Models.Editors;
using RenriNex.Engine.StaticSerialization;


namespace RenriNex.SerializerBooster
{

    public class ExtensionSerializerRenriNexObjectsModelsEditorsConverterTransform : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public ExtensionSerializerRenriNexObjectsModelsEditorsConverterTransform() { }

        public object Instanciate()
        {
            return new ConverterTransform();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
        }

        /// <summary>
        /// When value is null, null is returned without calling CloneMembers.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            ConverterTransform result = new ConverterTransform();
            CloneMembers(value, result, e);
            return result;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            ConverterTransform typed_source = source as ConverterTransform;
            ConverterTransform typed_target = target as ConverterTransform;
            if (typed_source == null)
                return;
            if (typed_target == null)
                return;

            // The only step after the two type checks, since there is nothing else to copy.
            e.RegisterClone(source, typed_target);

        }

        public void Serialize(object value, SerializeWriter e)
        {
            ConverterTransform typed_value = (ConverterTransform)value;

        }

        /// <summary>
        /// No reads are made, so the stream position stays unchanged.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            ConverterTransform typed_value = (ConverterTransform)value;

        }


    }








}
