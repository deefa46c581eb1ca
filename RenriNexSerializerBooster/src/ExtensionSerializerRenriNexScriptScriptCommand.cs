/*
 * Lets the static serialization engine create, clone, save and load a plain ScriptCommand.
 * SerializeHeader declares its seven properties, Serialize writes them and Deserialize reads them,
 * all in one shared order, so a stream written here can be read back only while all three agree.
 * Clone pairs a new ScriptCommand with the source in CloneMembers, which copies booleans and
 * strings by assignment and sends Commands and ScriptResult through the engine's reference
 * cloning.
 */
using System;


namespace RenriNex.SerializerBooster {
    public class ExtensionSerializerRenriNexScriptScriptCommand : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator {


        public object Instanciate() {

            return new RenriNex.Script.ScriptCommand();
        }


        /// <summary>
        /// Each entry gives the property name, its type name and its runtime type; the last
        /// argument is null for every entry here.
        /// </summary>
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e) {
            e.AddProperty("Enabled", "System.Boolean", typeof(bool), null);
            e.AddProperty("ScriptText", "System.String", typeof(string), null);
            e.AddProperty("Id", "System.String", typeof(string), null);
            e.AddProperty("Commands", "RenriNex.Script.ScriptCommands", typeof(RenriNex.Script.ScriptCommands), null);
            e.AddProperty("DisplayName", "System.String", typeof(string), null);
            e.AddProperty("IsExecuting", "System.Boolean", typeof(bool), null);
            e.AddProperty("ScriptResult", "RenriNex.Script.ScriptCommandState", typeof(RenriNex.Script.ScriptCommandState), null);
        }

        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e) {
            if (value == null) {
                return null;
            }

            RenriNex.Script.ScriptCommand val = new RenriNex.Script.ScriptCommand();
            CloneMembers(value, val, e);
            return val;
        }

        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) {
            RenriNex.Script.ScriptCommand obj = source as RenriNex.Script.ScriptCommand;
            RenriNex.Script.ScriptCommand targetObj = target as RenriNex.Script.ScriptCommand;

            // A null or wrongly typed source or target ends the copy early, leaving the target as
            // its constructor made it.
            if (obj == null) {
                return;
            }
            if (targetObj == null) {
                return;
            }


            // Registered before the members are cloned, so a Commands tree that leads back to this
            // command reuses this target.
            e.RegisterClone(source, targetObj);
            targetObj.Enabled = obj.Enabled;
            targetObj.ScriptText = obj.ScriptText;
            targetObj.Id = obj.Id;
            targetObj.Commands = e.CloneRef<RenriNex.Script.ScriptCommands>(obj.Commands);
            targetObj.DisplayName = obj.DisplayName;
            targetObj.IsExecuting = obj.IsExecuting;
            targetObj.ScriptResult = e.CloneRef<RenriNex.Script.ScriptCommandState>(obj.ScriptResult);

        }


        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e) {
            RenriNex.Script.ScriptCommand obj = (RenriNex.Script.ScriptCommand)value;

            e.Write(obj.Enabled);
            e.Write(obj.ScriptText);
            e.Write(obj.Id);
            e.WriteRef<RenriNex.Script.ScriptCommands>(obj.Commands);
            e.Write(obj.DisplayName);
            e.Write(obj.IsExecuting);
            e.WriteRef<RenriNex.Script.ScriptCommandState>(obj.ScriptResult);
        }

        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) {
            RenriNex.Script.ScriptCommand obj = (RenriNex.Script.ScriptCommand)value;

            // The value passed in is filled in place, so Deserialize needs an existing instance,
            // such as one from Instanciate; a value of another type fails the cast.
            obj.Enabled = e.Read<System.Boolean>();
            obj.ScriptText = e.ReadString();
            obj.Id = e.ReadString();
            obj.Commands = e.ReadRef<RenriNex.Script.ScriptCommands>();
            obj.DisplayName = e.ReadString();
            obj.IsExecuting = e.Read<System.Boolean>();
            obj.ScriptResult = e.ReadRef<RenriNex.Script.ScriptCommandState>();
        }
    }


}
