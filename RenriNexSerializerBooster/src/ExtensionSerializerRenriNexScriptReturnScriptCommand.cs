/*
 * Lets the static serialization engine create, clone, save and load a ReturnScriptCommand, which
 * carries only the seven shared command fields. The header, Serialize and Deserialize all list
 * Enabled, ScriptText, Id, Commands, DisplayName, IsExecuting and ScriptResult in that order, so
 * the three must change together. Cloning creates a new instance and copies values and strings
 * directly, while Commands and ScriptResult are cloned through the engine.
 */
using System;


namespace RenriNex.SerializerBooster {
    public class ExtensionSerializerRenriNexScriptReturnScriptCommand : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator {


        public object Instanciate() {

            return new RenriNex.Script.ReturnScriptCommand();
        }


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

            RenriNex.Script.ReturnScriptCommand val = new RenriNex.Script.ReturnScriptCommand();
            CloneMembers(value, val, e);
            return val;
        }

        /// <summary>
        /// Works on any pair of objects; if either one is not a ReturnScriptCommand, it returns
        /// without copying or registering.
        /// </summary>
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) {
            RenriNex.Script.ReturnScriptCommand obj = source as RenriNex.Script.ReturnScriptCommand;
            RenriNex.Script.ReturnScriptCommand targetObj = target as RenriNex.Script.ReturnScriptCommand;

            if (obj == null) {
                return;
            }
            if (targetObj == null) {
                return;
            }


            // Registration comes first, so a child list that refers back to this command resolves
            // to the copy under construction.
            e.RegisterClone(source, targetObj);
            targetObj.Enabled = obj.Enabled;
            targetObj.ScriptText = obj.ScriptText;
            targetObj.Id = obj.Id;
            targetObj.Commands = e.CloneRef<RenriNex.Script.ScriptCommands>(obj.Commands);
            targetObj.DisplayName = obj.DisplayName;
            targetObj.IsExecuting = obj.IsExecuting;
            // ScriptResult goes through CloneRef rather than plain assignment, the same path used
            // for Commands.
            targetObj.ScriptResult = e.CloneRef<RenriNex.Script.ScriptCommandState>(obj.ScriptResult);

        }


        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e) {
            RenriNex.Script.ReturnScriptCommand obj = (RenriNex.Script.ReturnScriptCommand)value;

            // Value fields are written directly and references with WriteRef. Deserialize must
            // read each one with the matching call, for example Read<Boolean> for Enabled and
            // ReadString for ScriptText, or every later field is read from the wrong place.
            e.Write(obj.Enabled);
            e.Write(obj.ScriptText);
            e.Write(obj.Id);
            e.WriteRef<RenriNex.Script.ScriptCommands>(obj.Commands);
            e.Write(obj.DisplayName);
            e.Write(obj.IsExecuting);
            e.WriteRef<RenriNex.Script.ScriptCommandState>(obj.ScriptResult);
        }

        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) {
            RenriNex.Script.ReturnScriptCommand obj = (RenriNex.Script.ReturnScriptCommand)value;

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
