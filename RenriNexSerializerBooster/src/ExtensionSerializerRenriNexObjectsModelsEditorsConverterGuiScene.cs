/*
 * Treats ConverterGuiScene as a type with no stored members. An instance is created with its
 * default constructor, and a clone is a new empty instance registered against its source. The
 * serialized form carries no fields for it.
 */
using RenriNex.Objects.Models.Editors;
using RenriNex.Engine.StaticSerialization;


namespace RenriNex.SerializerBooster
{

    public class ExtensionSerializerRenriNexObjectsModelsEditorsConverterGuiScene : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public ExtensionSerializerRenriNexObjectsModelsEditorsConverterGuiScene() { }

        public object Instanciate()
        {
            return new ConverterGuiScene();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
        }

        /// <summary>
        /// A non-null value that is not a ConverterGuiScene still returns a new default instance,
        /// because CloneMembers returns before registering it.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            ConverterGuiScene result = new ConverterGuiScene();
            CloneMembers(value, result, e);
            return result;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            ConverterGuiScene typed_source = source as ConverterGuiScene;
            ConverterGuiScene typed_target = target as ConverterGuiScene;
            if (typed_source == null)
                return;
            if (typed_target == null)
                return;

            e.RegisterClone(source, typed_target);

        }

        /// <summary>
        /// The hard cast throws InvalidCastException on a value of another type, while null passes
        /// the cast. Nothing is written in either case.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            ConverterGuiScene typed_value = (ConverterGuiScene)value;

        }

        public void Deserialize(object value, SerializeReader e)
        {
            ConverterGuiScene typed_value = (ConverterGuiScene)value;

        }


    }








}
