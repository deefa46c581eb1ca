/*
 * Serializes, clones and creates ScriptNodeParameterSource objects. The six header properties,
 * Serialize and Deserialize use one order: CallScriptNodeId, ParameterName, ScriptMethod, then Id,
 * NodeId and NodeName, and the reader depends on it. Only ScriptMethod is an object reference
 * handled through WriteRef, ReadRef and CloneRef. The called node is kept as the CallScriptNodeId
 * string, so cloning copies that string rather than cloning a node.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Script.NativeExecutor;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexScriptNativeExecutorScriptNodeParameterSource : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new ScriptNodeParameterSource();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("CallScriptNodeId", "System.String", typeof(System.String), null);
            e.AddProperty("ParameterName", "System.String", typeof(System.String), null);
            e.AddProperty("ScriptMethod", "RenriNex.Script.NativeExecutor.ScriptMethod", typeof(ScriptMethod), null);
            e.AddProperty("Id", "System.String", typeof(System.String), null);
            e.AddProperty("NodeId", "System.String", typeof(System.String), null);
            e.AddProperty("NodeName", "System.String", typeof(System.String), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null) return null;
            var target = new ScriptNodeParameterSource();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var src = source as ScriptNodeParameterSource;
            var dst = target as ScriptNodeParameterSource;

            if (src == null) return;
            if (dst == null) return;
            // This is recorded before ScriptMethod is cloned, so the pair exists while that
            // reference is followed.
            e.RegisterClone(source, dst);

            // This is copied as a string, so the clone keeps the same node id as the source.
            dst.CallScriptNodeId = src.CallScriptNodeId;
            dst.ParameterName = src.ParameterName;
            dst.ScriptMethod = e.CloneRef(src.ScriptMethod);

            dst.Id = src.Id;
            dst.NodeId = src.NodeId;
            dst.NodeName = src.NodeName;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var src = (ScriptNodeParameterSource)value;
            e.Write(src.CallScriptNodeId);
            e.Write(src.ParameterName);
            e.WriteRef(src.ScriptMethod);

            e.Write(src.Id);
            e.Write(src.NodeId);
            e.Write(src.NodeName);
        }

        /// <summary>
        /// The strings before ScriptMethod are read in the order Serialize wrote them.
        /// CallScriptNodeId and ParameterName are both strings, so a swap would not fail but would
        /// mix up their values.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            var src = (ScriptNodeParameterSource)value;
            src.CallScriptNodeId = e.ReadString();
            src.ParameterName = e.ReadString();
            src.ScriptMethod = e.ReadRef<ScriptMethod>();

            src.Id = e.ReadString();
            src.NodeId = e.ReadString();
            src.NodeName = e.ReadString();
        }
    }
}
