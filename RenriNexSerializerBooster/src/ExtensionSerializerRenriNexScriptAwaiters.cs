/*
 * Gives the static serialization engine a way to create, clone and save a
 * RenriNex.Script.Awaiters. No member state is stored: the header declares no properties, and
 * Serialize and Deserialize do nothing, so a loaded instance holds only what its constructor sets.
 * Clone makes a fresh instance and passes it to CloneMembers, which only registers it.
 */
namespace RenriNex.SerializerBooster {
    public class ExtensionSerializerRenriNexScriptAwaiters : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator {


        public object Instanciate() {

            return new RenriNex.Script.Awaiters();
        }


        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e) {
        }

        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e) {
            if (value == null) {
                return null;
            }

            RenriNex.Script.Awaiters val = new RenriNex.Script.Awaiters();
            CloneMembers(value, val, e);
            return val;
        }

        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) {
            RenriNex.Script.Awaiters obj = source as RenriNex.Script.Awaiters;
            RenriNex.Script.Awaiters targetObj = target as RenriNex.Script.Awaiters;

            if (obj == null) {
                return;
            }
            if (targetObj == null) {
                return;
            }


            // Registered so that repeated references to one Awaiters inside a clone resolve to
            // this single copy.
            e.RegisterClone(source, targetObj);

        }


        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e) {
        }

        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) {
        }
    }


}
