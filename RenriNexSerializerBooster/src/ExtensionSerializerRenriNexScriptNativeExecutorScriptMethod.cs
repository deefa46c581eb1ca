/*
 * Saves, loads and deep-copies a ScriptMethod, which holds two strings, a list of
 * ScriptNodeCalculation parameters and two integer counts. The header, Serialize and Deserialize
 * list these five fields in one shared order. Clone makes a new instance and fills it through
 * CloneMembers.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex;
using RenriNex.Script.NativeExecutor;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexScriptNativeExecutorScriptMethod : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        #region IExtensionInstanciator implementation
        public object Instanciate()
        {
            return new ScriptMethod();
        }
        #endregion
        #region IExtensionSerializer implementation
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("InstanceTypeName", "System.String", typeof(String), null);
            e.AddProperty("MethodName", "System.String", typeof(String), null);
            e.AddProperty("Parameters", "System.Collections.Generic.List<RenriNex.Script.NativeExecutor.ScriptNodeCalculation>", typeof(System.Collections.Generic.List<ScriptNodeCalculation>), null);
            e.AddProperty("StaticParametersCount", "System.Int32", typeof(Int32), null);
            e.AddProperty("OutputCount", "System.Int32", typeof(Int32), null);
        }
        #endregion
        #region IExtensionCloner implementation
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            var v = new ScriptMethod();
            CloneMembers(value, v, e);
            return v;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var s = source as ScriptMethod;
            var dest = target as ScriptMethod;
            if (s == null)
                return;
            if (dest == null)
                return;
            // The copy is registered first, so references met while cloning Parameters can resolve
            // back to it. The strings and counts are assigned directly because they are immutable
            // values; only the parameter list needs the clone helper.
            e.RegisterClone(source, dest);
            dest.InstanceTypeName = s.InstanceTypeName;
            dest.MethodName = s.MethodName;
            dest.Parameters = e.CloneRefList<ScriptNodeCalculation>(s.Parameters);
            dest.StaticParametersCount = s.StaticParametersCount;
            dest.OutputCount = s.OutputCount;
        }
        #endregion
        #region IAdvancedTypeSerializer implementation
        public void Serialize(object value, SerializeWriter e)
        {
            var t = (ScriptMethod)value;
            // Strings go through Write and come back through ReadString, while the integers pair
            // Write with Read<Int32>. Swapping any two lines here or in Deserialize would put one
            // field's value into another.
            e.Write(t.InstanceTypeName);
            e.Write(t.MethodName);
            e.WriteRefList<ScriptNodeCalculation>(t.Parameters);
            e.Write(t.StaticParametersCount);
            e.Write(t.OutputCount);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            // Fills an instance made elsewhere, such as by Instanciate, rather than creating one.
            // A value of another type makes the cast throw.
            ScriptMethod t = (ScriptMethod)value;
            t.InstanceTypeName = e.ReadString();
            t.MethodName = e.ReadString();
            t.Parameters = e.ReadRefList<ScriptNodeCalculation>();
            t.StaticParametersCount = e.Read<Int32>();
            t.OutputCount = e.Read<Int32>();
        }
        #endregion
    }

}
