/*
 * Gives EditorHtml a default-constructed instance for reading and cloning. Its clone holds no
 * copied fields and is only registered in CloneArgs against the source. The header is empty, and
 * Serialize and Deserialize touch no data.
 */
using RenriNex.Objects.Models.Editors;
using RenriNex.Engine.StaticSerialization;


namespace RenriNex.SerializerBooster
{

    public class ExtensionSerializerRenriNexObjectsModelsEditorsEditorHtml : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public ExtensionSerializerRenriNexObjectsModelsEditorsEditorHtml() { }

        public object Instanciate()
        {
            return new EditorHtml();
        }

        /// <summary>
        /// Has no properties because no fields are written below.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            EditorHtml result = new EditorHtml();
            CloneMembers(value, result, e);
            return result;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            EditorHtml typed_source = source as EditorHtml;
            EditorHtml typed_target = target as EditorHtml;
            if (typed_source == null)
                return;
            if (typed_target == null)
                return;

            // Runs only when both source and target are EditorHtml instances.
            e.RegisterClone(source, typed_target);

        }

        public void Serialize(object value, SerializeWriter e)
        {
            EditorHtml typed_value = (EditorHtml)value;

        }

        /// <summary>
        /// Reads nothing, matching the empty Serialize.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            EditorHtml typed_value = (EditorHtml)value;

        }


    }








}
