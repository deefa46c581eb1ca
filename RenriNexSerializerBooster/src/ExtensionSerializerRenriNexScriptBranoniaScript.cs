namespace RenriNex.SerializerBooster {
    /// <summary>
    /// Helper for BranoniaScript, which has no saved fields: only the instance itself is created,
    /// cloned and registered.
    /// </summary>
    public class ExtensionSerializerRenriNexScriptBranoniaScript : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator {


        public object Instanciate() {

            return new RenriNex.Script.BranoniaScript();
        }


        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e) {
        }

        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e) {
            if (value == null) {
                return null;
            }

            RenriNex.Script.BranoniaScript val = new RenriNex.Script.BranoniaScript();
            CloneMembers(value, val, e);
            return val;
        }

        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) {
            RenriNex.Script.BranoniaScript obj = source as RenriNex.Script.BranoniaScript;
            RenriNex.Script.BranoniaScript targetObj = target as RenriNex.Script.BranoniaScript;

            if (obj == null) {
                return;
            }
            if (targetObj == null) {
                return;
            }


            // Registered so that repeated references to one BranoniaScript inside a clone share a
            // single copy.
            e.RegisterClone(source, targetObj);

        }


        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e) {
        }

        /// <summary>
        /// Nothing is read, so a loaded BranoniaScript holds only what its constructor gives it.
        /// </summary>
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) {
        }
    }


}
