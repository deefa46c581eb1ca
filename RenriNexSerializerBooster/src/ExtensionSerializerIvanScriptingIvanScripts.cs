/*
 * Describes Ivan.Scripting.IvanScripts to the static serialization engine as two reference
 * members, a DataPackage and a ScriptFacade from RenriNex.Objects.Models. Both are passed to
 * CloneRef when cloning, written with WriteRef and read with ReadRef, DataPackage first. The
 * object carries no value fields through serialization.
 */
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.ScriptFunctions;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{

    public class ExtensionSerializerIvanScriptingIvanScripts : IExtensionSerializer
          , IExtensionCloner
          , IExtensionInstanciator
    {

        public object Instanciate()
        {
            return new Ivan.Scripting.IvanScripts();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("DataPackage", "RenriNex.Objects.Models.DataPackage", typeof(DataPackage), null);
            e.AddProperty("ScriptFacade", "RenriNex.Objects.Models.ScriptFunctions.ScriptFacade", typeof(ScriptFacade), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            var target = new Ivan.Scripting.IvanScripts();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var s = source as Ivan.Scripting.IvanScripts;
            var t = target as Ivan.Scripting.IvanScripts;
            if (s == null)
            {
                return;
            }
            if (t == null)
            {
                return;
            }
            // The target is recorded before either referenced object is cloned, so it is already
            // registered when CloneRef runs for DataPackage and ScriptFacade.
            e.RegisterClone(source, target);
            t.DataPackage = e.CloneRef<RenriNex.Objects.Models.DataPackage>(s.DataPackage);
            t.ScriptFacade = e.CloneRef<RenriNex.Objects.Models.ScriptFunctions.ScriptFacade>(s.ScriptFacade);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var v = (Ivan.Scripting.IvanScripts)value;
            // DataPackage is written before ScriptFacade and must be read back in that order.
            e.WriteRef(v.DataPackage);
            e.WriteRef(v.ScriptFacade);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var v = (Ivan.Scripting.IvanScripts)value;
            v.DataPackage = e.ReadRef<RenriNex.Objects.Models.DataPackage>();
            v.ScriptFacade = e.ReadRef<RenriNex.Objects.Models.ScriptFunctions.ScriptFacade>();
        }
    }
}
