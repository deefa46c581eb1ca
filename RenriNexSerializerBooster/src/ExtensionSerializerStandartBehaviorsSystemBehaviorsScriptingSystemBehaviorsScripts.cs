/*
 * Lets the serialization engine create, clone, write and read SystemBehaviorsScripts objects while
 * storing none of their members: the header is empty and the write and read methods transfer no
 * data. A clone is a fresh instance registered against its source, so it starts with whatever the
 * constructor sets.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StaticSerialization;
    using RenriNex.Objects.Models.ScriptFunctions;
    using StandartBehaviors.SystemBehaviors.Scripting;

    /// <summary>
    /// Сериализатор встроенных скриптов.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsSystemBehaviorsScriptingSystemBehaviorsScripts : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new SystemBehaviorsScripts();
        }

        /// <summary>
        /// Nothing is stored.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }

            var clone = new SystemBehaviorsScripts();
            CloneMembers(value, clone, e);
            return clone;
        }

        /// <summary>
        /// Returns without registering when either argument is not a SystemBehaviorsScripts.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var original = source as SystemBehaviorsScripts;
            var copy = target as SystemBehaviorsScripts;
            if (original == null || copy == null)
            {
                return;
            }

            e.RegisterClone(source, copy);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // The cast throws InvalidCastException for a non-null value of another type, even
            // though no data follows.
            var scripts = (SystemBehaviorsScripts)value;
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var scripts = (SystemBehaviorsScripts)value;
        }
    }
}
