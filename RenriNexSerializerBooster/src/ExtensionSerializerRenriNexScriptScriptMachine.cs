/*
 * Lets the static serialization engine create, clone, save and load a ScriptMachine, whose stored
 * state is three references: FullBuild, GraphSchema and Commands. There are no value fields, so
 * Serialize and Deserialize use only WriteRef and ReadRef, in the order the header declares. Clone
 * gives CloneMembers a fresh machine, which registers it and then clones each reference through
 * the engine.
 */
namespace RenriNex.SerializerBooster {
    public class ExtensionSerializerRenriNexScriptScriptMachine : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator {


        public object Instanciate() {

            return new RenriNex.Script.ScriptMachine();
        }


        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e) {
            // Declared in the same order that Serialize writes and Deserialize reads: FullBuild,
            // then GraphSchema, then Commands.
            e.AddProperty("FullBuild", "RenriNex.Script.NativeExecutor.GraphsModels.GraphSchemaBuild", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphSchemaBuild), null);
            e.AddProperty("GraphSchema", "RenriNex.Script.NativeExecutor.GraphsModels.GraphSchemaModel", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphSchemaModel), null);
            e.AddProperty("Commands", "RenriNex.Script.ScriptCommands", typeof(RenriNex.Script.ScriptCommands), null);
        }

        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e) {
            if (value == null) {
                return null;
            }

            RenriNex.Script.ScriptMachine val = new RenriNex.Script.ScriptMachine();
            CloneMembers(value, val, e);
            return val;
        }

        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) {
            RenriNex.Script.ScriptMachine obj = source as RenriNex.Script.ScriptMachine;
            RenriNex.Script.ScriptMachine targetObj = target as RenriNex.Script.ScriptMachine;

            if (obj == null) {
                return;
            }
            if (targetObj == null) {
                return;
            }


            // Registered first, so that anything inside the graphs or commands that points back to
            // this machine resolves to this copy.
            e.RegisterClone(source, targetObj);
            // Each reference goes through CloneRef, just as Serialize sends it through WriteRef,
            // so the engine handles each referenced object by its own type.
            targetObj.FullBuild = e.CloneRef<RenriNex.Script.NativeExecutor.GraphsModels.GraphSchemaBuild>(obj.FullBuild);
            targetObj.GraphSchema = e.CloneRef<RenriNex.Script.NativeExecutor.GraphsModels.GraphSchemaModel>(obj.GraphSchema);
            targetObj.Commands = e.CloneRef<RenriNex.Script.ScriptCommands>(obj.Commands);

        }


        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e) {
            RenriNex.Script.ScriptMachine obj = (RenriNex.Script.ScriptMachine)value;

            e.WriteRef<RenriNex.Script.NativeExecutor.GraphsModels.GraphSchemaBuild>(obj.FullBuild);
            e.WriteRef<RenriNex.Script.NativeExecutor.GraphsModels.GraphSchemaModel>(obj.GraphSchema);
            e.WriteRef<RenriNex.Script.ScriptCommands>(obj.Commands);
        }

        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) {
            RenriNex.Script.ScriptMachine obj = (RenriNex.Script.ScriptMachine)value;

            // Reads follow the write order, so a stream written before a property was added or
            // moved would feed each value into the wrong property.
            obj.FullBuild = e.ReadRef<RenriNex.Script.NativeExecutor.GraphsModels.GraphSchemaBuild>();
            obj.GraphSchema = e.ReadRef<RenriNex.Script.NativeExecutor.GraphsModels.GraphSchemaModel>();
            obj.Commands = e.ReadRef<RenriNex.Script.ScriptCommands>();
        }
    }


}
