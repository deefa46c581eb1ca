/*
 * Serializes, clones and creates ScriptNodeReturn objects, which carry one reference, Result, plus
 * the Id, NodeId and NodeName strings. Serialize and Deserialize handle these four in the same
 * order as the header, with Result first through the Ref calls.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Script.NativeExecutor;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexScriptNativeExecutorScriptNodeReturn : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new ScriptNodeReturn();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Result", "RenriNex.Script.NativeExecutor.ScriptNodeCalculation", typeof(ScriptNodeCalculation), null);
            e.AddProperty("Id", "System.String", typeof(System.String), null);
            e.AddProperty("NodeId", "System.String", typeof(System.String), null);
            e.AddProperty("NodeName", "System.String", typeof(System.String), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            // Null yields null; otherwise a new ScriptNodeReturn is filled by CloneMembers.
            if (value == null) return null;
            var target = new ScriptNodeReturn();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var src = source as ScriptNodeReturn;
            var dst = target as ScriptNodeReturn;

            if (src == null) return;
            if (dst == null) return;
            // This is registered before Result is cloned, so the mapping is already in place when
            // CloneRef runs.
            e.RegisterClone(source, dst);

            dst.Result = e.CloneRef(src.Result);

            dst.Id = src.Id;
            dst.NodeId = src.NodeId;
            dst.NodeName = src.NodeName;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // This is a direct cast, so a wrong type throws InvalidCastException and a null value
            // throws when Result is read.
            var src = (ScriptNodeReturn)value;
            e.WriteRef(src.Result);

            e.Write(src.Id);
            e.Write(src.NodeId);
            e.Write(src.NodeName);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var src = (ScriptNodeReturn)value;
            // This must stay first to match WriteRef in Serialize; the three strings follow in the
            // order they were written.
            src.Result = e.ReadRef<ScriptNodeCalculation>();

            src.Id = e.ReadString();
            src.NodeId = e.ReadString();
            src.NodeName = e.ReadString();
        }
    }
}
