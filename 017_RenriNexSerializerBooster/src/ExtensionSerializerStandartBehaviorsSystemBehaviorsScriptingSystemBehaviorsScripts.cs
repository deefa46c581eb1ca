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
        /// Only the ScriptFacade reference is stored.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("ScriptFacade", "RenriNex.Objects.Models.ScriptFunctions.ScriptFacade", typeof(ScriptFacade), null);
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
        /// Registration comes first so a facade that refers back to these scripts resolves to the
        /// copy.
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
            // The facade is cloned through the context, not shared with the original.
            copy.ScriptFacade = e.CloneRef<ScriptFacade>(original.ScriptFacade);
        }

        /// <summary>
        /// The facade is written as a reference that ReadRef restores in Deserialize.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            var scripts = (SystemBehaviorsScripts)value;
            e.WriteRef<ScriptFacade>(scripts.ScriptFacade);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var scripts = (SystemBehaviorsScripts)value;
            scripts.ScriptFacade = e.ReadRef<ScriptFacade>();
        }
    }
}
