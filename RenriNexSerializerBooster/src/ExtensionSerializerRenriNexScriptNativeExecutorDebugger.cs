using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex;
using RenriNex.Script.NativeExecutor;
using RenriNex.Script;
using Debugger = RenriNex.Script.NativeExecutor.ScriptDebugger;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Save, load and deep-copy support for the script debugger (ScriptDebugger), covering step mode
    /// and the next break node.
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
            e.AddProperty("StepMode", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("AllowNextStep", "System.Boolean", typeof(Boolean), null);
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
            // Must come before the NextNodeInfo field is copied, since it may point back into a graph
            // that reaches this debugger.
            e.RegisterClone(source, dest);
            dest.StepMode = s.StepMode;
            dest.AllowNextStep = s.AllowNextStep;
            dest.NexBreakNode = e.CloneRef<NextNodeInfo>(s.NexBreakNode);
        }
        #endregion
        #region IAdvancedTypeSerializer implementation
        /// <summary>
        /// Three values in fixed order: the two booleans, then the next break node reference.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            var t = (Debugger)value;
            e.Write(t.StepMode);
            e.Write(t.AllowNextStep);
            e.WriteRef<NextNodeInfo>(t.NexBreakNode);
        }
        /// <summary>
        /// Reads mirror Serialize one to one; inserting or reordering a read shifts every value
        /// after it.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            Debugger t = (Debugger)value;
            t.StepMode = e.Read<Boolean>();
            t.AllowNextStep = e.Read<Boolean>();
            t.NexBreakNode = e.ReadRef<NextNodeInfo>();
        }
        #endregion
    }

}
