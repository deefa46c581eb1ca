/*
 * Handles EditorEvent for creation, cloning and serialization as a type without stored members.
 * The default constructor builds every instance, and CloneMembers only registers the
 * source-to-clone pair. Nothing goes into the header or the stream.
 */
using RenriNex.Objects.Models.Editors;
using RenriNex.Engine.StaticSerialization;


namespace RenriNex.SerializerBooster
{

    public class ExtensionSerializerRenriNexObjectsModelsEditorsEditorEvent : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public ExtensionSerializerRenriNexObjectsModelsEditorsEditorEvent() { }

        public object Instanciate()
        {
            return new EditorEvent();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
        }

        /// <summary>
        /// Returns null for null input. Otherwise it builds a new EditorEvent and passes it to
        /// CloneMembers.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            EditorEvent result = new EditorEvent();
            CloneMembers(value, result, e);
            return result;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            EditorEvent typed_source = source as EditorEvent;
            EditorEvent typed_target = target as EditorEvent;
            if (typed_source == null)
                return;
            // A target of the wrong type also returns early without registering anything.
            if (typed_target == null)
                return;

            e.RegisterClone(source, typed_target);

        }

        public void Serialize(object value, SerializeWriter e)
        {
            EditorEvent typed_value = (EditorEvent)value;

        }

        public void Deserialize(object value, SerializeReader e)
        {
            EditorEvent typed_value = (EditorEvent)value;

        }


    }








}
