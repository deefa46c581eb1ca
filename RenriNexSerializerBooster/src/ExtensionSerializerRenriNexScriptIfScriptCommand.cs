/*
 * Lets the static serialization engine create, clone, save and load an IfScriptCommand, a command
 * with IfTrue and IfFalse branches besides the usual command fields. SerializeHeader names nine
 * stored properties, Serialize writes them, and Deserialize reads them back onto an instance from
 * Instanciate. All three methods use one fixed order and must be kept in step. Clone builds a new
 * instance and lets CloneMembers fill it: booleans and strings are assigned, while the branches,
 * Commands and ScriptResult go through the engine's reference cloning.
 */
using System;


namespace RenriNex.SerializerBooster {
    public class ExtensionSerializerRenriNexScriptIfScriptCommand : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator {


        public object Instanciate() {

            return new RenriNex.Script.IfScriptCommand();
        }


        /// <summary>
        /// The order here matches Serialize and Deserialize, so adding, removing or moving a
        /// property means changing all three in the same way.
        /// </summary>
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e) {
            e.AddProperty("Enabled", "System.Boolean", typeof(bool), null);
            e.AddProperty("ScriptText", "System.String", typeof(string), null);
            e.AddProperty("IfTrue", "RenriNex.Script.ScriptCommands", typeof(RenriNex.Script.ScriptCommands), null);
            e.AddProperty("IfFalse", "RenriNex.Script.ScriptCommands", typeof(RenriNex.Script.ScriptCommands), null);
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

            RenriNex.Script.IfScriptCommand val = new RenriNex.Script.IfScriptCommand();
            CloneMembers(value, val, e);
            return val;
        }

        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) {
            RenriNex.Script.IfScriptCommand obj = source as RenriNex.Script.IfScriptCommand;
            RenriNex.Script.IfScriptCommand targetObj = target as RenriNex.Script.IfScriptCommand;

            // If either object is not an IfScriptCommand, nothing is copied or registered, and the
            // target keeps its constructor values.
            if (obj == null) {
                return;
            }
            if (targetObj == null) {
                return;
            }


            // Registered before any member is cloned, so a branch or command list that refers back
            // to this command maps to this target rather than starting a second copy.
            e.RegisterClone(source, targetObj);
            targetObj.Enabled = obj.Enabled;
            targetObj.ScriptText = obj.ScriptText;
            targetObj.IfTrue = e.CloneRef<RenriNex.Script.ScriptCommands>(obj.IfTrue);
            targetObj.IfFalse = e.CloneRef<RenriNex.Script.ScriptCommands>(obj.IfFalse);
            targetObj.Id = obj.Id;
            targetObj.Commands = e.CloneRef<RenriNex.Script.ScriptCommands>(obj.Commands);
            targetObj.DisplayName = obj.DisplayName;
            targetObj.IsExecuting = obj.IsExecuting;
            targetObj.ScriptResult = e.CloneRef<RenriNex.Script.ScriptCommandState>(obj.ScriptResult);

        }


        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e) {
            RenriNex.Script.IfScriptCommand obj = (RenriNex.Script.IfScriptCommand)value;

            // Each value is written in header order, and Deserialize reads the same sequence, so a
            // stream stays readable only while the two orders agree.
            e.Write(obj.Enabled);
            e.Write(obj.ScriptText);
            // References are written with WriteRef, so the engine decides how each ScriptCommands
            // is stored, and ReadRef mirrors this on load.
            e.WriteRef<RenriNex.Script.ScriptCommands>(obj.IfTrue);
            e.WriteRef<RenriNex.Script.ScriptCommands>(obj.IfFalse);
            e.Write(obj.Id);
            e.WriteRef<RenriNex.Script.ScriptCommands>(obj.Commands);
            e.Write(obj.DisplayName);
            e.Write(obj.IsExecuting);
            e.WriteRef<RenriNex.Script.ScriptCommandState>(obj.ScriptResult);
        }

        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) {
            RenriNex.Script.IfScriptCommand obj = (RenriNex.Script.IfScriptCommand)value;

            obj.Enabled = e.Read<System.Boolean>();
            obj.ScriptText = e.ReadString();
            obj.IfTrue = e.ReadRef<RenriNex.Script.ScriptCommands>();
            obj.IfFalse = e.ReadRef<RenriNex.Script.ScriptCommands>();
            obj.Id = e.ReadString();
            obj.Commands = e.ReadRef<RenriNex.Script.ScriptCommands>();
            obj.DisplayName = e.ReadString();
            obj.IsExecuting = e.Read<System.Boolean>();
            obj.ScriptResult = e.ReadRef<RenriNex.Script.ScriptCommandState>();
        }
    }


}
