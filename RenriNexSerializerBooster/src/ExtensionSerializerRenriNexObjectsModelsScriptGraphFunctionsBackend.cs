/*
 * Creates, describes, deep-copies and streams Backend objects from the script graph functions
 * namespace, whose one member is ScriptFacade. SerializeHeader declares it, Serialize writes it
 * with WriteRef and Deserialize reads it with ReadRef. Clone creates a new Backend, and
 * CloneMembers fills it through CloneRef after registering the pair.
 */
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsScriptGraphFunctionsBackend : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RenriNex.Objects.Models.ScriptGraphFunctions.Backend();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("ScriptFacade", "RenriNex.Objects.Models.ScriptFunctions.ScriptFacade", typeof(RenriNex.Objects.Models.ScriptFunctions.ScriptFacade), null);
        }
        public object Clone(object value, CloneArgs e)
{
            if (value == null) return null;
            RenriNex.Objects.Models.ScriptGraphFunctions.Backend result = new RenriNex.Objects.Models.ScriptGraphFunctions.Backend();
            CloneMembers(value, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            RenriNex.Objects.Models.ScriptGraphFunctions.Backend s = source as RenriNex.Objects.Models.ScriptGraphFunctions.Backend;            
            RenriNex.Objects.Models.ScriptGraphFunctions.Backend t = target as RenriNex.Objects.Models.ScriptGraphFunctions.Backend;
            if (s == null) return;
            if (t == null) return;
            // Registration comes before the ScriptFacade copy, so e already holds this
            // source-and-copy pair when CloneRef runs.
            e.RegisterClone(source, t);
            t.ScriptFacade = e.CloneRef<RenriNex.Objects.Models.ScriptFunctions.ScriptFacade>(s.ScriptFacade);
        }        
    public void Serialize(object value, SerializeWriter e)
    {
        // A value that is not a Backend throws InvalidCastException at this cast, and the same
        // cast opens Deserialize.
        RenriNex.Objects.Models.ScriptGraphFunctions.Backend v = (RenriNex.Objects.Models.ScriptGraphFunctions.Backend)value;
        e.WriteRef(v.ScriptFacade);
    }        public void Deserialize(object value, SerializeReader e)
    {
        RenriNex.Objects.Models.ScriptGraphFunctions.Backend v = (RenriNex.Objects.Models.ScriptGraphFunctions.Backend)value;
        // The read type, ScriptFacade, must agree with what Serialize wrote through WriteRef.
        v.ScriptFacade = e.ReadRef<RenriNex.Objects.Models.ScriptFunctions.ScriptFacade>();
    }}
}
