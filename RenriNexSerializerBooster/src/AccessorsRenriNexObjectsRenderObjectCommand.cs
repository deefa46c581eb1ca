/*
 * Registers eight named getter and setter pairs for RenderObjectCommand: SceneManager, read
 * directly, and seven members reached by upcasting to ScriptCommand. Each method converts the
 * instance with as before using it, and the seven ScriptCommand pairs match those for WaitCommand
 * except for the as target.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsRenderObjectCommand : ReflectionAccessors
    {
        public AccessorsRenriNexObjectsRenderObjectCommand()
        {
            // SceneManager is the only key taken from RenderObjectCommand itself; the following
            // seven keys appear in the same order as in the WaitCommand accessors.
            AddAccessor("SceneManager", GetSceneManager, SetSceneManager);
            AddAccessor("Id", GetId, SetId);
            AddAccessor("Commands", GetCommands, SetCommands);
            AddAccessor("DisplayName", GetDisplayName, SetDisplayName);
            AddAccessor("IsExecuting", GetIsExecuting, SetIsExecuting);
            AddAccessor("ScriptResult", GetScriptResult, SetScriptResult);
            AddAccessor("Enabled", GetEnabled, SetEnabled);
            AddAccessor("ScriptText", GetScriptText, SetScriptText);
        }

        private object GetSceneManager(object instance)
        {
            return (instance as RenriNex.Objects.RenderObjectCommand).SceneManager;
        }
        
        /// <summary>
        /// A value that is not a SceneManager throws InvalidCastException and the property setter
        /// is never called.
        /// </summary>
        private void SetSceneManager(object instance, object value)
        {
            (instance as RenriNex.Objects.RenderObjectCommand).SceneManager = (RenriNex.Objects.SceneManager)value;
        }
        private object GetId(object instance)
        {
            // The upcast binds Id to ScriptCommand's member, so a same-named member redeclared
            // with new on RenderObjectCommand is not used. A null from as stays null through the
            // upcast, and the read throws NullReferenceException.
            return ((RenriNex.Script.ScriptCommand)(instance as RenriNex.Objects.RenderObjectCommand)).Id;
        }
        
        private void SetId(object instance, object value)
        {
            ((RenriNex.Script.ScriptCommand)(instance as RenriNex.Objects.RenderObjectCommand)).Id = (string)value;
        }
        private object GetCommands(object instance)
        {
            return ((RenriNex.Script.ScriptCommand)(instance as RenriNex.Objects.RenderObjectCommand)).Commands;
        }
        
        private void SetCommands(object instance, object value)
        {
            ((RenriNex.Script.ScriptCommand)(instance as RenriNex.Objects.RenderObjectCommand)).Commands = (RenriNex.Script.ScriptCommands)value;
        }
        private object GetDisplayName(object instance)
        {
            return ((RenriNex.Script.ScriptCommand)(instance as RenriNex.Objects.RenderObjectCommand)).DisplayName;
        }
        
        private void SetDisplayName(object instance, object value)
        {
            ((RenriNex.Script.ScriptCommand)(instance as RenriNex.Objects.RenderObjectCommand)).DisplayName = (string)value;
        }
        private object GetIsExecuting(object instance)
        {
            // IsExecuting comes back as a boxed bool copy; writing it back requires a boxed bool,
            // and null throws NullReferenceException while unboxing.
            return ((RenriNex.Script.ScriptCommand)(instance as RenriNex.Objects.RenderObjectCommand)).IsExecuting;
        }
        
        private void SetIsExecuting(object instance, object value)
        {
            ((RenriNex.Script.ScriptCommand)(instance as RenriNex.Objects.RenderObjectCommand)).IsExecuting = (bool)value;
        }
        private object GetScriptResult(object instance)
        {
            return ((RenriNex.Script.ScriptCommand)(instance as RenriNex.Objects.RenderObjectCommand)).ScriptResult;
        }
        
        /// <summary>
        /// The value must already be a ScriptCommandState; no conversion from a string is
        /// attempted.
        /// </summary>
        private void SetScriptResult(object instance, object value)
        {
            ((RenriNex.Script.ScriptCommand)(instance as RenriNex.Objects.RenderObjectCommand)).ScriptResult = (RenriNex.Script.ScriptCommandState)value;
        }
        private object GetEnabled(object instance)
        {
            return ((RenriNex.Script.ScriptCommand)(instance as RenriNex.Objects.RenderObjectCommand)).Enabled;
        }
        
        /// <summary>
        /// Enabled takes a boxed bool; the string "false" throws InvalidCastException rather than
        /// disabling the command.
        /// </summary>
        private void SetEnabled(object instance, object value)
        {
            ((RenriNex.Script.ScriptCommand)(instance as RenriNex.Objects.RenderObjectCommand)).Enabled = (bool)value;
        }
        private object GetScriptText(object instance)
        {
            return ((RenriNex.Script.ScriptCommand)(instance as RenriNex.Objects.RenderObjectCommand)).ScriptText;
        }
        
        /// <summary>
        /// The text is handed to the property as given; nothing in this method parses it or updates
        /// Commands.
        /// </summary>
        private void SetScriptText(object instance, object value)
        {
            ((RenriNex.Script.ScriptCommand)(instance as RenriNex.Objects.RenderObjectCommand)).ScriptText = (string)value;
        }
    }
}
