using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex;
using RenriNex.Script.NativeExecutor;
using RenriNex.Script;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Save, load and deep-copy support for the script Debugger, covering step mode, breakpoints
    /// and the current node.
    /// </summary>
    public class ExtensionSerializerRenriNexScriptNativeExecutorDebugger : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        #region IExtensionInstanciator implementation
        public object Instanciate()
        {
            return new Debugger();
        }
        #endregion
        #region IExtensionSerializer implementation
        /// <summary>
        /// Names follow the property names as they stand; the order matches Serialize and
        /// Deserialize.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("DebuggedTime", "System.Single", typeof(Single), null);
            e.AddProperty("StepMode", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("AllowNextStep", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("DebugNodes", "System.Collections.Generic.List<System.String>", typeof(System.Collections.Generic.List<System.String>), null);
            e.AddProperty("CurrentNode", "RenriNex.Script.NativeExecutor.ScriptNodeExecute", typeof(ScriptNodeExecute), null);
            e.AddProperty("NexStepOwerNode", "RenriNex.Script.NativeExecutor.NextNodeInfo", typeof(NextNodeInfo), null);
            e.AddProperty("NexBreakNode", "RenriNex.Script.NativeExecutor.NextNodeInfo", typeof(NextNodeInfo), null);
        }
        #endregion
        #region IExtensionCloner implementation
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            var v = new Debugger();
            CloneMembers(value, v, e);
            return v;
        }
        /// <summary>
        /// Returns quietly if either object is not a Debugger, leaving the target untouched.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var s = source as Debugger;
            var dest = target as Debugger;
            if (s == null)
                return;
            if (dest == null)
                return;
            // Must come before CurrentNode and the NextNodeInfo fields are copied, since those may
            // point back into a graph that reaches this debugger.
            e.RegisterClone(source, dest);
            dest.DebuggedTime = s.DebuggedTime;
            dest.StepMode = s.StepMode;
            dest.AllowNextStep = s.AllowNextStep;
            // The string list is copied as a list of values, not through the reference tracker.
            dest.DebugNodes = (System.Collections.Generic.List<System.String>)e.CloneStringList ( s.DebugNodes );
            dest.CurrentNode = e.CloneRef<ScriptNodeExecute>(s.CurrentNode);
            dest.NexStepOwerNode = e.CloneRef<NextNodeInfo>(s.NexStepOwerNode);
            dest.NexBreakNode = e.CloneRef<NextNodeInfo>(s.NexBreakNode);
        }
        #endregion
        #region IAdvancedTypeSerializer implementation
        /// <summary>
        /// Seven values in fixed order; the float and two booleans come first, then the string list
        /// and three references.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            var t = (Debugger)value;
            e.Write(t.DebuggedTime);
            e.Write(t.StepMode);
            e.Write(t.AllowNextStep);
            e.WriteStringList((System.Collections.Generic.List<System.String>)t.DebugNodes);
            e.WriteRef<ScriptNodeExecute>(t.CurrentNode);
            e.WriteRef<NextNodeInfo>(t.NexStepOwerNode);
            e.WriteRef<NextNodeInfo>(t.NexBreakNode);
        }
        /// <summary>
        /// Reads mirror Serialize one to one; inserting or reordering a read shifts every value
        /// after it.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            Debugger t = (Debugger)value;
            t.DebuggedTime = e.Read<Single>();
            t.StepMode = e.Read<Boolean>();
            t.AllowNextStep = e.Read<Boolean>();
            t.DebugNodes = (System.Collections.Generic.List<System.String>) e.ReadStringList();
            t.CurrentNode = e.ReadRef<ScriptNodeExecute>();
            t.NexStepOwerNode = e.ReadRef<NextNodeInfo>();
            t.NexBreakNode = e.ReadRef<NextNodeInfo>();
        }
        #endregion
    }

}
