/*
 * Registers seven named getter and setter pairs for WaitCommand, each reaching a ScriptCommand
 * member by upcasting after as converts the instance. No key comes from WaitCommand itself, so the
 * keys and value casts repeat the ScriptCommand part of the RenderObjectCommand accessors.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsWaitCommand : ReflectionAccessors
    {
        /// <summary>
        /// Keys and order equal RenderObjectCommand's list without SceneManager, so a change to a
        /// ScriptCommand property needs the same edit in both classes.
        /// </summary>
        public AccessorsRenriNexObjectsWaitCommand()
        {
            AddAccessor("Id", GetId, SetId);
            AddAccessor("Commands", GetCommands, SetCommands);
            AddAccessor("DisplayName", GetDisplayName, SetDisplayName);
            AddAccessor("IsExecuting", GetIsExecuting, SetIsExecuting);
            AddAccessor("ScriptResult", GetScriptResult, SetScriptResult);
            AddAccessor("Enabled", GetEnabled, SetEnabled);
            AddAccessor("ScriptText", GetScriptText, SetScriptText);
        }

        private object GetId(object instance)
        {
            // A ScriptCommand that is not a WaitCommand fails the as step despite sharing these
            // members, and the read throws NullReferenceException.
            return ((RenriNex.Script.ScriptCommand)(instance as RenriNex.Objects.WaitCommand)).Id;
        }
        
        private void SetId(object instance, object value)
        {
            ((RenriNex.Script.ScriptCommand)(instance as RenriNex.Objects.WaitCommand)).Id = (string)value;
        }
        private object GetCommands(object instance)
        {
            return ((RenriNex.Script.ScriptCommand)(instance as RenriNex.Objects.WaitCommand)).Commands;
        }
        
        /// <summary>
        /// A value that is not a ScriptCommands throws InvalidCastException; null passes the cast
        /// and is handed to the setter.
        /// </summary>
        private void SetCommands(object instance, object value)
        {
            ((RenriNex.Script.ScriptCommand)(instance as RenriNex.Objects.WaitCommand)).Commands = (RenriNex.Script.ScriptCommands)value;
        }
        private object GetDisplayName(object instance)
        {
            return ((RenriNex.Script.ScriptCommand)(instance as RenriNex.Objects.WaitCommand)).DisplayName;
        }
        
        private void SetDisplayName(object instance, object value)
        {
            ((RenriNex.Script.ScriptCommand)(instance as RenriNex.Objects.WaitCommand)).DisplayName = (string)value;
        }
        private object GetIsExecuting(object instance)
        {
            return ((RenriNex.Script.ScriptCommand)(instance as RenriNex.Objects.WaitCommand)).IsExecuting;
        }
        
        /// <summary>
        /// Needs a boxed bool; null throws NullReferenceException during unboxing, before the
        /// property setter is reached.
        /// </summary>
        private void SetIsExecuting(object instance, object value)
        {
            ((RenriNex.Script.ScriptCommand)(instance as RenriNex.Objects.WaitCommand)).IsExecuting = (bool)value;
        }
        private object GetScriptResult(object instance)
        {
            return ((RenriNex.Script.ScriptCommand)(instance as RenriNex.Objects.WaitCommand)).ScriptResult;
        }
        
        /// <summary>
        /// Takes a ScriptCommandState as is; a string naming a state throws InvalidCastException.
        /// </summary>
        private void SetScriptResult(object instance, object value)
        {
            ((RenriNex.Script.ScriptCommand)(instance as RenriNex.Objects.WaitCommand)).ScriptResult = (RenriNex.Script.ScriptCommandState)value;
        }
        private object GetEnabled(object instance)
        {
            // Returns Enabled as a boxed bool copy, so changing it does not touch the command.
            return ((RenriNex.Script.ScriptCommand)(instance as RenriNex.Objects.WaitCommand)).Enabled;
        }
        
        private void SetEnabled(object instance, object value)
        {
            ((RenriNex.Script.ScriptCommand)(instance as RenriNex.Objects.WaitCommand)).Enabled = (bool)value;
        }
        private object GetScriptText(object instance)
        {
            return ((RenriNex.Script.ScriptCommand)(instance as RenriNex.Objects.WaitCommand)).ScriptText;
        }
        
        /// <summary>
        /// A non-string value throws InvalidCastException and the setter is not called, so
        /// ScriptText keeps its old text.
        /// </summary>
        private void SetScriptText(object instance, object value)
        {
            ((RenriNex.Script.ScriptCommand)(instance as RenriNex.Objects.WaitCommand)).ScriptText = (string)value;
        }
    }
}
