/*
 * Lets the static serialization engine create, clone, save and load a ScriptCommandState, the
 * object the command serializers keep in ScriptResult. SerializeHeader, Serialize and Deserialize
 * handle its six properties in one shared order. Hints and ThreadId are stored as numbers and Tag
 * as a string. Result and UserData are typed as object and go through the engine's reference
 * handling, both when saving and when cloning.
 */
using System;


namespace RenriNex.SerializerBooster {
    public class ExtensionSerializerRenriNexScriptScriptCommandState : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator {


        public object Instanciate() {

            return new RenriNex.Script.ScriptCommandState();
        }


        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e) {
            e.AddProperty("IsExecuting", "System.Boolean", typeof(bool), null);
            e.AddProperty("Hints", "RenriNex.Script.ScriptStateHints", typeof(RenriNex.Script.ScriptStateHints), null);
            e.AddProperty("Result", "System.Object", typeof(object), null);
            e.AddProperty("UserData", "System.Object", typeof(object), null);
            e.AddProperty("ThreadId", "System.Int64", typeof(System.Int64), null);
            e.AddProperty("Tag", "System.String", typeof(string), null);
        }

        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e) {
            if (value == null) {
                return null;
            }

            RenriNex.Script.ScriptCommandState val = new RenriNex.Script.ScriptCommandState();
            CloneMembers(value, val, e);
            return val;
        }

        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) {
            RenriNex.Script.ScriptCommandState obj = source as RenriNex.Script.ScriptCommandState;
            RenriNex.Script.ScriptCommandState targetObj = target as RenriNex.Script.ScriptCommandState;

            if (obj == null) {
                return;
            }
            if (targetObj == null) {
                return;
            }


            e.RegisterClone(source, targetObj);
            targetObj.IsExecuting = obj.IsExecuting;
            // Hints is assigned directly, while Result and UserData go through CloneRef like the
            // other reference members.
            targetObj.Hints = obj.Hints;
            targetObj.Result = e.CloneRef<object>(obj.Result);
            targetObj.UserData = e.CloneRef<object>(obj.UserData);
            targetObj.ThreadId = obj.ThreadId;
            targetObj.Tag = obj.Tag;

        }


        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e) {
            RenriNex.Script.ScriptCommandState obj = (RenriNex.Script.ScriptCommandState)value;

            e.Write(obj.IsExecuting);
            // Hints is stored as its Int32 value and cast back on load, so stored data follows the
            // numbers, not the names; a hint whose numeric value changes reads back as a different
            // hint.
            e.Write((int)obj.Hints);
            e.WriteRef<object>(obj.Result);
            e.WriteRef<object>(obj.UserData);
            // The cast matches the System.Int64 declared in the header and the Read<Int64> in
            // Deserialize.
            e.Write((Int64)obj.ThreadId);
            e.Write(obj.Tag);
        }

        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) {
            RenriNex.Script.ScriptCommandState obj = (RenriNex.Script.ScriptCommandState)value;

            obj.IsExecuting = e.Read<System.Boolean>();
            obj.Hints = (RenriNex.Script.ScriptStateHints)e.Read<System.Int32>();
            obj.Result = e.ReadRef<System.Object>();
            obj.UserData = e.ReadRef<System.Object>();
            obj.ThreadId = e.Read<System.Int64>();
            obj.Tag = e.ReadString();
        }
    }


}
