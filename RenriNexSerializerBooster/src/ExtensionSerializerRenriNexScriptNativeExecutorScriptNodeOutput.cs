/*
 * Serializes, clones and creates ScriptNodeOutput objects. The six header properties, Serialize
 * and Deserialize follow one order: Result, Name, Next, then Id, NodeId and NodeName. The reader
 * relies on that match to stay aligned with the stream. Result and Next are references handled
 * through WriteRef, ReadRef and CloneRef; Name and the id strings are copied as values.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Script.NativeExecutor;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexScriptNativeExecutorScriptNodeOutput : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new ScriptNodeOutput();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Result", "RenriNex.Script.NativeExecutor.ScriptNodeCalculation", typeof(ScriptNodeCalculation), null);
            e.AddProperty("Name", "System.String", typeof(System.String), null);
            e.AddProperty("Next", "RenriNex.Script.NativeExecutor.ScriptNodeExecute", typeof(ScriptNodeExecute), null);
            e.AddProperty("Id", "System.String", typeof(System.String), null);
            e.AddProperty("NodeId", "System.String", typeof(System.String), null);
            e.AddProperty("NodeName", "System.String", typeof(System.String), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            // Null in gives null out. Any other value gets a fresh ScriptNodeOutput filled by
            // CloneMembers, which returns without copying if value is not a ScriptNodeOutput.
            if (value == null) return null;
            var target = new ScriptNodeOutput();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var src = source as ScriptNodeOutput;
            var dst = target as ScriptNodeOutput;

            if (src == null) return;
            if (dst == null) return;
            // This is recorded before Result and Next are cloned, so the mapping exists by the
            // time those references are followed.
            e.RegisterClone(source, dst);

            dst.Result = e.CloneRef(src.Result);
            dst.Name = src.Name;
            dst.Next = e.CloneRef(src.Next);

            dst.Id = src.Id;
            dst.NodeId = src.NodeId;
            dst.NodeName = src.NodeName;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var src = (ScriptNodeOutput)value;
            e.WriteRef(src.Result);
            e.Write(src.Name);
            e.WriteRef(src.Next);

            e.Write(src.Id);
            e.Write(src.NodeId);
            e.Write(src.NodeName);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // Deserialize fills an existing object, for example one from Instanciate, rather than
            // building one.
            var src = (ScriptNodeOutput)value;
            src.Result = e.ReadRef<ScriptNodeCalculation>();
            src.Name = e.ReadString();
            src.Next = e.ReadRef<ScriptNodeExecute>();

            src.Id = e.ReadString();
            src.NodeId = e.ReadString();
            src.NodeName = e.ReadString();
        }
    }
}
