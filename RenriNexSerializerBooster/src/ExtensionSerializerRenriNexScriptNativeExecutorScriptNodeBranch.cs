/*
 * Saves, loads and deep-copies a ScriptNodeBranch, which is made of an untyped switch value, a
 * ScriptNodeCalculation condition and the ScriptNodeExecute node it leads to. All three fields are
 * references, so every path uses the reference helpers. The header, Serialize and Deserialize keep
 * one field order.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex;
using RenriNex.Script.NativeExecutor;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexScriptNativeExecutorScriptNodeBranch : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        #region IExtensionInstanciator implementation
        public object Instanciate()
        {
            return new ScriptNodeBranch();
        }
        #endregion
        #region IExtensionSerializer implementation
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("ConditionSwitchValue", "System.Object", typeof(Object), null);
            e.AddProperty("Condition", "RenriNex.Script.NativeExecutor.ScriptNodeCalculation", typeof(ScriptNodeCalculation), null);
            e.AddProperty("Node", "RenriNex.Script.NativeExecutor.ScriptNodeExecute", typeof(ScriptNodeExecute), null);
        }
        #endregion
        #region IExtensionCloner implementation
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            var v = new ScriptNodeBranch();
            CloneMembers(value, v, e);
            return v;
        }
        /// <summary>
        /// Does nothing when either side is null or not a ScriptNodeBranch. Serialize and
        /// Deserialize differ here: their casts throw instead.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var s = source as ScriptNodeBranch;
            var dest = target as ScriptNodeBranch;
            if (s == null)
                return;
            if (dest == null)
                return;
            // The copy is registered before the fields, so if Node or Condition reaches this
            // branch again, the registered copy is used.
            e.RegisterClone(source, dest);
            dest.ConditionSwitchValue = e.CloneRef<Object>(s.ConditionSwitchValue);
            dest.Condition = e.CloneRef<ScriptNodeCalculation>(s.Condition);
            dest.Node = e.CloneRef<ScriptNodeExecute>(s.Node);
        }
        #endregion
        #region IAdvancedTypeSerializer implementation
        public void Serialize(object value, SerializeWriter e)
        {
            var t = (ScriptNodeBranch)value;
            // ConditionSwitchValue is typed Object, so it is written as a reference like the other
            // two fields.
            e.WriteRef<Object>(t.ConditionSwitchValue);
            e.WriteRef<ScriptNodeCalculation>(t.Condition);
            e.WriteRef<ScriptNodeExecute>(t.Node);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            ScriptNodeBranch t = (ScriptNodeBranch)value;
            t.ConditionSwitchValue = e.ReadRef<Object>();
            t.Condition = e.ReadRef<ScriptNodeCalculation>();
            t.Node = e.ReadRef<ScriptNodeExecute>();
        }
        #endregion
    }

}
