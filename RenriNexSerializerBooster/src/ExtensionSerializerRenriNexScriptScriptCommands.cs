/*
 * Lets the static serialization engine create, clone, save and load a ScriptCommands, a command
 * that also holds a list of child commands in Childs and a nested Commands of its own type.
 * SerializeHeader, Serialize and Deserialize declare, write and read its eight properties in one
 * fixed order. Childs goes through the engine's list calls, WriteRefList, ReadRefList and
 * CloneRefList, so each child is handled as a reference, like Commands and ScriptResult.
 */
using System;
using System.Collections.Generic;


namespace RenriNex.SerializerBooster {
    public class ExtensionSerializerRenriNexScriptScriptCommands : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator {


        public object Instanciate() {

            return new RenriNex.Script.ScriptCommands();
        }


        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e) {
            e.AddProperty("Enabled", "System.Boolean", typeof(bool), null);
            e.AddProperty("ScriptText", "System.String", typeof(string), null);
            // Childs is declared with the generic list type name and sits third in the order,
            // between ScriptText and Id.
            e.AddProperty("Childs", "System.Collections.Generic.List<RenriNex.Script.ScriptCommand>", typeof(System.Collections.Generic.List<RenriNex.Script.ScriptCommand>), null);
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

            RenriNex.Script.ScriptCommands val = new RenriNex.Script.ScriptCommands();
            CloneMembers(value, val, e);
            return val;
        }

        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) {
            RenriNex.Script.ScriptCommands obj = source as RenriNex.Script.ScriptCommands;
            RenriNex.Script.ScriptCommands targetObj = target as RenriNex.Script.ScriptCommands;

            if (obj == null) {
                return;
            }
            if (targetObj == null) {
                return;
            }


            // Registration must come before CloneRefList and CloneRef, so a child or nested
            // Commands that refers back to this list reuses this target instead of starting
            // another copy.
            e.RegisterClone(source, targetObj);
            targetObj.Enabled = obj.Enabled;
            targetObj.ScriptText = obj.ScriptText;
            targetObj.Childs = e.CloneRefList<RenriNex.Script.ScriptCommand>(obj.Childs);
            targetObj.Id = obj.Id;
            targetObj.Commands = e.CloneRef<RenriNex.Script.ScriptCommands>(obj.Commands);
            targetObj.DisplayName = obj.DisplayName;
            targetObj.IsExecuting = obj.IsExecuting;
            targetObj.ScriptResult = e.CloneRef<RenriNex.Script.ScriptCommandState>(obj.ScriptResult);

        }


        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e) {
            RenriNex.Script.ScriptCommands obj = (RenriNex.Script.ScriptCommands)value;

            e.Write(obj.Enabled);
            e.Write(obj.ScriptText);
            // The child list is written with WriteRefList and read back with ReadRefList at the
            // same position; swapping it with Id in only one method would misread every field
            // after it.
            e.WriteRefList<RenriNex.Script.ScriptCommand>(obj.Childs);
            e.Write(obj.Id);
            e.WriteRef<RenriNex.Script.ScriptCommands>(obj.Commands);
            e.Write(obj.DisplayName);
            e.Write(obj.IsExecuting);
            e.WriteRef<RenriNex.Script.ScriptCommandState>(obj.ScriptResult);
        }

        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) {
            RenriNex.Script.ScriptCommands obj = (RenriNex.Script.ScriptCommands)value;

            // Each read must use the same kind of call as the matching write, for example
            // Read<Boolean> for Enabled and ReadString for ScriptText.
            obj.Enabled = e.Read<System.Boolean>();
            obj.ScriptText = e.ReadString();
            obj.Childs = e.ReadRefList<RenriNex.Script.ScriptCommand>();
            obj.Id = e.ReadString();
            obj.Commands = e.ReadRef<RenriNex.Script.ScriptCommands>();
            obj.DisplayName = e.ReadString();
            obj.IsExecuting = e.Read<System.Boolean>();
            obj.ScriptResult = e.ReadRef<RenriNex.Script.ScriptCommandState>();
        }
    }


}
