/*
 * Handles ScriptCacheNodeExecuteLinearBrunch, which holds a list of ScriptNodeExecute nodes, a
 * single next node and three strings declared on ScriptNode. The two node members pass through
 * CloneArgs, SerializeWriter and SerializeReader as references, while the strings are copied or
 * written as plain values. The header, Serialize and Deserialize all follow one order:
 * ExecuteList, Next, Id, NodeId, NodeName.
 */
using RenriNex.Script.NativeExecutor;
using RenriNex.Engine.StaticSerialization;
using System.Collections.Generic;







namespace RenriNex.SerializerBooster
{

    public class ExtensionSerializerRenriNexScriptNativeExecutorScriptCacheNodeExecuteLinearBrunch : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public ExtensionSerializerRenriNexScriptNativeExecutorScriptCacheNodeExecuteLinearBrunch() { }

        public object Instanciate()
        {
            return new ScriptCacheNodeExecuteLinearBrunch();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // The first two fields are stored as references. The last three are plain values
            // declared on the base types ScriptNodeExecute and ScriptNode.
            e.AddProperty("ExecuteList", "System.Collections.Generic.List<RenriNex.Script.NativeExecutor.ScriptNodeExecute>", typeof(List<ScriptNodeExecute>), null);
            // Next is a single reference, so it is written and read with WriteRef and ReadRef
            // rather than the list calls.
            e.AddProperty("Next", "RenriNex.Script.NativeExecutor.ScriptNodeExecute", typeof(ScriptNodeExecute), null);
            e.AddProperty("Id", "System.String", typeof(string), null);
            e.AddProperty("NodeId", "System.String", typeof(string), null);
            e.AddProperty("NodeName", "System.String", typeof(string), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            ScriptCacheNodeExecuteLinearBrunch result = new ScriptCacheNodeExecuteLinearBrunch();
            CloneMembers(value, result, e);
            return result;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            ScriptCacheNodeExecuteLinearBrunch typed_source = source as ScriptCacheNodeExecuteLinearBrunch;
            ScriptCacheNodeExecuteLinearBrunch typed_target = target as ScriptCacheNodeExecuteLinearBrunch;
            if (typed_source == null)
                return;
            if (typed_target == null)
                return;

            // The pair is recorded before ExecuteList and Next are cloned, so it is already
            // present in the same CloneArgs while those calls run.
            e.RegisterClone(source, typed_target);

            // Both node members take the values returned by CloneArgs rather than the source
            // fields directly, unlike the three strings copied below.
            typed_target.ExecuteList = e.CloneRefList<ScriptNodeExecute>(typed_source.ExecuteList);
            typed_target.Next = e.CloneRef<ScriptNodeExecute>(typed_source.Next);
            ((ScriptNode)typed_target).Id = ((ScriptNode)typed_source).Id;
            ((ScriptNode)typed_target).NodeId = ((ScriptNode)typed_source).NodeId;
            ((ScriptNode)typed_target).NodeName = ((ScriptNode)typed_source).NodeName;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            ScriptCacheNodeExecuteLinearBrunch typed_value = (ScriptCacheNodeExecuteLinearBrunch)value;
            // ExecuteList is written first because the header and Deserialize both expect it in
            // first position.
            e.WriteRefList<ScriptNodeExecute>(typed_value.ExecuteList);
            e.WriteRef<ScriptNodeExecute>(typed_value.Next);
            // The casts to ScriptNode reach fields declared on that base type. Each string goes
            // through Write, and Deserialize reads it back with ReadString.
            e.Write(((ScriptNode)typed_value).Id);
            e.Write(((ScriptNode)typed_value).NodeId);
            e.Write(((ScriptNode)typed_value).NodeName);

        }

        public void Deserialize(object value, SerializeReader e)
        {
            ScriptCacheNodeExecuteLinearBrunch typed_value = (ScriptCacheNodeExecuteLinearBrunch)value;
            // The read order must mirror Serialize exactly: list, Next, Id, NodeId,
            // NodeName. Any shift makes each later read take the wrong field's data.
            typed_value.ExecuteList = e.ReadRefList<ScriptNodeExecute>();
            // ReadRef matches the WriteRef call for Next, so the single node is read with the same
            // kind of call that wrote it.
            typed_value.Next = e.ReadRef<ScriptNodeExecute>();
            ((ScriptNode)typed_value).Id = e.ReadString();
            ((ScriptNode)typed_value).NodeId = e.ReadString();
            ((ScriptNode)typed_value).NodeName = e.ReadString();

        }


    }








}
