/*
 * Registers ConverterResource with the static serializer as a member-less type. Instanciate and
 * Clone create it with its default constructor, and cloning records the source-to-target pair in
 * CloneArgs. Serialize and Deserialize leave the stream untouched.
 */
using RenriNex.Objects.Models.Editors;
using RenriNex.Engine.StaticSerialization;


namespace RenriNex.SerializerBooster
{

    public class ExtensionSerializerRenriNexObjectsModelsEditorsConverterResource : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public ExtensionSerializerRenriNexObjectsModelsEditorsConverterResource() { }

        public object Instanciate()
        {
            return new ConverterResource();
        }

        /// <summary>
        /// The header is empty because no fields are written for this type.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            ConverterResource result = new ConverterResource();
            CloneMembers(value, result, e);
            return result;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            ConverterResource typed_source = source as ConverterResource;
            ConverterResource typed_target = target as ConverterResource;
            // The `as` casts yield null for a wrong type, so a mismatched source or target returns
            // quietly instead of throwing.
            if (typed_source == null)
                return;
            if (typed_target == null)
                return;

            e.RegisterClone(source, typed_target);

        }

        public void Serialize(object value, SerializeWriter e)
        {
            ConverterResource typed_value = (ConverterResource)value;

        }

        public void Deserialize(object value, SerializeReader e)
        {
            ConverterResource typed_value = (ConverterResource)value;

        }


    }








}
