/*
 * Gives ConverterObjectName a default-constructed instance for deserialization and a clone that
 * holds no copied data. Only the source-to-clone mapping is stored in CloneArgs. Its serialized
 * body is empty in both directions.
 */
using RenriNex.Objects.Models.Editors;
using RenriNex.Engine.StaticSerialization;


namespace RenriNex.SerializerBooster
{

    public class ExtensionSerializerRenriNexObjectsModelsEditorsConverterObjectName : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public ExtensionSerializerRenriNexObjectsModelsEditorsConverterObjectName() { }

        public object Instanciate()
        {
            return new ConverterObjectName();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            // Clone builds the target itself and hands it to CloneMembers, so the registration
            // done there also covers clones made through this method.
            ConverterObjectName result = new ConverterObjectName();
            CloneMembers(value, result, e);
            return result;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            ConverterObjectName typed_source = source as ConverterObjectName;
            ConverterObjectName typed_target = target as ConverterObjectName;
            if (typed_source == null)
                return;
            if (typed_target == null)
                return;

            e.RegisterClone(source, typed_target);

        }

        public void Serialize(object value, SerializeWriter e)
        {
            ConverterObjectName typed_value = (ConverterObjectName)value;

        }

        /// <summary>
        /// Deserialize reads nothing, so the reader's position is the same after the call as before
        /// it.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            ConverterObjectName typed_value = (ConverterObjectName)value;

        }


    }








}
