/*
 * Serializes, clones and creates ScriptNodeParameter objects. Serialize, Deserialize and the seven
 * header properties share one order: ParameterName, Source, DefaultValue, ScriptMethod, then Id,
 * NodeId and NodeName. The reader depends on this order to stay aligned with the stream. Source,
 * DefaultValue and ScriptMethod are references written with WriteRef and cloned with CloneRef,
 * while the strings are copied directly.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Script.NativeExecutor;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexScriptNativeExecutorScriptNodeParameter : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new ScriptNodeParameter();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("ParameterName", "System.String", typeof(System.String), null);
            e.AddProperty("Source", "RenriNex.Script.NativeExecutor.ScriptNodeCalculation", typeof(ScriptNodeCalculation), null);
            e.AddProperty("DefaultValue", "RenriNex.Script.NativeExecutor.ScriptNodeCalculation", typeof(ScriptNodeCalculation), null);
            e.AddProperty("ScriptMethod", "RenriNex.Script.NativeExecutor.ScriptMethod", typeof(ScriptMethod), null);
            e.AddProperty("Id", "System.String", typeof(System.String), null);
            e.AddProperty("NodeId", "System.String", typeof(System.String), null);
            e.AddProperty("NodeName", "System.String", typeof(System.String), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null) return null;
            var target = new ScriptNodeParameter();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var src = source as ScriptNodeParameter;
            var dst = target as ScriptNodeParameter;

            if (src == null) return;
            if (dst == null) return;
            // This is registered before the three CloneRef calls, so the mapping from this source
            // to dst already exists while its references are cloned.
            e.RegisterClone(source, dst);

            dst.ParameterName = src.ParameterName;
            dst.Source = e.CloneRef(src.Source);
            // Source and DefaultValue share the type ScriptNodeCalculation and are cloned by
            // separate CloneRef calls.
            dst.DefaultValue = e.CloneRef(src.DefaultValue);
            dst.ScriptMethod = e.CloneRef(src.ScriptMethod);

            dst.Id = src.Id;
            dst.NodeId = src.NodeId;
            dst.NodeName = src.NodeName;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // This is a direct cast, so a value of another type throws InvalidCastException and a
            // null value throws on the first member read.
            var src = (ScriptNodeParameter)value;
            e.Write(src.ParameterName);
            e.WriteRef(src.Source);
            e.WriteRef(src.DefaultValue);
            e.WriteRef(src.ScriptMethod);

            e.Write(src.Id);
            e.Write(src.NodeId);
            e.Write(src.NodeName);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var src = (ScriptNodeParameter)value;
            src.ParameterName = e.ReadString();
            // Source and DefaultValue have the same type, so swapping these two reads would pass
            // type checks yet load each value into the other's member.
            src.Source = e.ReadRef<ScriptNodeCalculation>();
            src.DefaultValue = e.ReadRef<ScriptNodeCalculation>();
            src.ScriptMethod = e.ReadRef<ScriptMethod>();

            src.Id = e.ReadString();
            src.NodeId = e.ReadString();
            src.NodeName = e.ReadString();
        }
    }
}
