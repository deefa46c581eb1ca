/*
 * Serializes and clones LoadArgs as a type with no stored members. An instance comes from its
 * default constructor, a clone is a fresh LoadArgs registered against its source in CloneArgs, and
 * its serialized body is empty.
 */
using RenriNex.Objects;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Engine.StaticSerialization;


namespace RenriNex.SerializerBooster
{

    public class ExtensionSerializerRenriNexObjectsModelsScriptingLoadArgs : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public ExtensionSerializerRenriNexObjectsModelsScriptingLoadArgs() { }

        public object Instanciate()
        {
            return new LoadArgs();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
        }

        /// <summary>
        /// A null value gives null. Any other value gives a new LoadArgs, whatever the value's
        /// type.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            LoadArgs result = new LoadArgs();
            CloneMembers(value, result, e);
            return result;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            LoadArgs typed_source = source as LoadArgs;
            LoadArgs typed_target = target as LoadArgs;
            if (typed_source == null)
                return;
            if (typed_target == null)
                return;

            // No members follow, so the registered clone keeps its default state.
            e.RegisterClone(source, typed_target);

        }

        public void Serialize(object value, SerializeWriter e)
        {
            // The cast is the only step here, and it throws for a value of another type.
            LoadArgs typed_value = (LoadArgs)value;

        }

        public void Deserialize(object value, SerializeReader e)
        {
            LoadArgs typed_value = (LoadArgs)value;

        }


    }








}
