/*
 * Saves, loads and deep-copies a WhileScriptCommand across eight fields: two flags, script text,
 * an id, a display name, a list of child ScriptCommand objects, a ScriptCommands reference and a
 * ScriptCommandState result. Clone makes a new command and CloneMembers fills it. Serialize and
 * Deserialize pass the fields in the header's order, so all three must change together.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex;
using RenriNex.Script;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexScriptWhileScriptCommand : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        #region IExtensionInstanciator implementation
        public object Instanciate()
        {
            return new WhileScriptCommand();
        }
        #endregion
        #region IExtensionSerializer implementation
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Enabled", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("ScriptText", "System.String", typeof(String), null);
            e.AddProperty("Childs", "System.Collections.Generic.List<RenriNex.Script.ScriptCommand>", typeof(System.Collections.Generic.List<ScriptCommand>), null);
            e.AddProperty("Id", "System.String", typeof(String), null);
            e.AddProperty("Commands", "RenriNex.Script.ScriptCommands", typeof(ScriptCommands), null);
            e.AddProperty("DisplayName", "System.String", typeof(String), null);
            e.AddProperty("IsExecuting", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("ScriptResult", "RenriNex.Script.ScriptCommandState", typeof(ScriptCommandState), null);
        }
        #endregion
        #region IExtensionCloner implementation
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            var v = new WhileScriptCommand();
            CloneMembers(value, v, e);
            return v;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var s = source as WhileScriptCommand;
            var dest = target as WhileScriptCommand;
            if (s == null)
                return;
            if (dest == null)
                return;
            // The copy is registered before Childs and Commands are copied, since those can reach
            // this command again and should then find the copy.
            e.RegisterClone(source, dest);
            // Booleans and strings are assigned directly, so the copy shares the same immutable
            // strings. The child list, Commands and ScriptResult go through the clone helpers.
            dest.Enabled = s.Enabled;
            dest.ScriptText = s.ScriptText;
            dest.Childs = e.CloneRefList<ScriptCommand>(s.Childs);
            dest.Id = s.Id;
            dest.Commands = e.CloneRef<ScriptCommands>(s.Commands);
            dest.DisplayName = s.DisplayName;
            dest.IsExecuting = s.IsExecuting;
            dest.ScriptResult = e.CloneRef<ScriptCommandState>(s.ScriptResult);
        }
        #endregion
        #region IAdvancedTypeSerializer implementation
        public void Serialize(object value, SerializeWriter e)
        {
            var t = (WhileScriptCommand)value;
            // Writes eight values in fixed order, using plain Write for the booleans and strings
            // and WriteRef or WriteRefList for the objects. IsExecuting is stored like any other
            // field, so its state at save time returns on load.
            e.Write(t.Enabled);
            e.Write(t.ScriptText);
            e.WriteRefList<ScriptCommand>(t.Childs);
            e.Write(t.Id);
            e.WriteRef<ScriptCommands>(t.Commands);
            e.Write(t.DisplayName);
            e.Write(t.IsExecuting);
            e.WriteRef<ScriptCommandState>(t.ScriptResult);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            // Each read type must match its write: Read<Boolean> for Enabled and IsExecuting,
            // ReadString for the three strings, and the reference readers for the rest.
            WhileScriptCommand t = (WhileScriptCommand)value;
            t.Enabled = e.Read<Boolean>();
            t.ScriptText = e.ReadString();
            t.Childs = e.ReadRefList<ScriptCommand>();
            t.Id = e.ReadString();
            t.Commands = e.ReadRef<ScriptCommands>();
            t.DisplayName = e.ReadString();
            t.IsExecuting = e.Read<Boolean>();
            t.ScriptResult = e.ReadRef<ScriptCommandState>();
        }
        #endregion
    }

}
