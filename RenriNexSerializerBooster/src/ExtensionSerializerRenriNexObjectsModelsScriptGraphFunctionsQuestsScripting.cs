/*
 * Creates and clones QuestsScripting objects for the static serialization engine while carrying no
 * member data. The header declares no properties, and Serialize and Deserialize neither write nor
 * read anything.
 */
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsScriptGraphFunctionsQuestsScripting : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RenriNex.Objects.Models.ScriptGraphFunctions.QuestsScripting();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
        }
        public object Clone(object value, CloneArgs e)
{
            if (value == null) return null;
            RenriNex.Objects.Models.ScriptGraphFunctions.QuestsScripting result = new RenriNex.Objects.Models.ScriptGraphFunctions.QuestsScripting();
            CloneMembers(value, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            RenriNex.Objects.Models.ScriptGraphFunctions.QuestsScripting s = source as RenriNex.Objects.Models.ScriptGraphFunctions.QuestsScripting;            
            RenriNex.Objects.Models.ScriptGraphFunctions.QuestsScripting t = target as RenriNex.Objects.Models.ScriptGraphFunctions.QuestsScripting;
            if (s == null) return;
            if (t == null) return;
            // Cloning yields a fresh QuestsScripting with only the source-to-copy pair registered,
            // since there are no members to copy.
            e.RegisterClone(source, t);
        }        
    /// <summary>
    /// Nothing reaches the writer, and Deserialize leaves the instance exactly as it was given.
    /// </summary>
    public void Serialize(object value, SerializeWriter e)
    {
    }        public void Deserialize(object value, SerializeReader e)
    {
    }}
}
