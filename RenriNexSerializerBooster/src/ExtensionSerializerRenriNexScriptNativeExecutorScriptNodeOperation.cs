/*
 * Serializes, clones and creates ScriptNodeOperation objects. SerializeHeader declares seven
 * properties, and Serialize and Deserialize handle the same members in the same order, which the
 * reader depends on to stay aligned with the stream. ScriptMethod, Next and Branches are object
 * references: they are written with the Ref calls and cloned through CloneArgs rather than
 * assigned. Await and the three id strings are plain values.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Script.NativeExecutor;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexScriptNativeExecutorScriptNodeOperation : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new ScriptNodeOperation();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("ScriptMethod", "RenriNex.Script.NativeExecutor.ScriptMethod", typeof(ScriptMethod), null);
            e.AddProperty("Next", "RenriNex.Script.NativeExecutor.ScriptNodeExecute", typeof(ScriptNodeExecute), null);
            e.AddProperty("Branches", "RenriNex.Script.NativeExecutor.ScriptNodeExecute[]", typeof(ScriptNodeExecute[]), null);
            e.AddProperty("Await", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("Id", "System.String", typeof(System.String), null);
            e.AddProperty("NodeId", "System.String", typeof(System.String), null);
            e.AddProperty("NodeName", "System.String", typeof(System.String), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null) return null;
            var target = new ScriptNodeOperation();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var src = source as ScriptNodeOperation;
            var dst = target as ScriptNodeOperation;

            if (src == null) return;
            if (dst == null) return;
            // Registration comes before the CloneRef calls below, so this pair is already recorded
            // when the referenced method and nodes are cloned.
            e.RegisterClone(source, dst);

            dst.ScriptMethod = e.CloneRef(src.ScriptMethod);
            dst.Next = e.CloneRef(src.Next);
            // The Branches array goes through the array form of CloneRef, matched by WriteRefArray
            // and ReadRefArray1 when serialized.
            dst.Branches = e.CloneRefArray(src.Branches);
            dst.Await = src.Await;

            dst.Id = src.Id;
            dst.NodeId = src.NodeId;
            dst.NodeName = src.NodeName;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var src = (ScriptNodeOperation)value;
            e.WriteRef(src.ScriptMethod);
            e.WriteRef(src.Next);
            e.WriteRefArray(src.Branches);
            e.Write(src.Await);

            e.Write(src.Id);
            e.Write(src.NodeId);
            e.Write(src.NodeName);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var src = (ScriptNodeOperation)value;
            src.ScriptMethod = e.ReadRef<ScriptMethod>();
            src.Next = e.ReadRef<ScriptNodeExecute>();
            // This must stay paired with WriteRefArray in Serialize and in the same position,
            // after Next and before Await.
            src.Branches = e.ReadRefArray1<ScriptNodeExecute>();
            src.Await = e.Read<System.Boolean>();

            src.Id = e.ReadString();
            src.NodeId = e.ReadString();
            src.NodeName = e.ReadString();
        }
    }
}
