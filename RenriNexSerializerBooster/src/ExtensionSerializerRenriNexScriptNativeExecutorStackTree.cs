/*
 * Saves, loads and deep-copies a StackTree, which holds a queue of child trees, a queue of
 * ScriptNodeExecute nodes and a Current tree reference. Clone creates an empty tree and
 * CloneMembers fills it. Serialize and Deserialize pass the three fields in the order the header
 * lists them.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex;
using RenriNex.Script.NativeExecutor;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexScriptNativeExecutorStackTree : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        #region IExtensionInstanciator implementation
        public object Instanciate()
        {
            return new StackTree();
        }
        #endregion
        #region IExtensionSerializer implementation
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Childs", "System.Collections.Generic.Queue<RenriNex.Script.NativeExecutor.StackTree>", typeof(System.Collections.Generic.Queue<StackTree>), null);
            e.AddProperty("Nodes", "System.Collections.Generic.Queue<RenriNex.Script.NativeExecutor.ScriptNodeExecute>", typeof(System.Collections.Generic.Queue<ScriptNodeExecute>), null);
            e.AddProperty("Current", "RenriNex.Script.NativeExecutor.StackTree", typeof(StackTree), null);
        }
        #endregion
        #region IExtensionCloner implementation
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            var v = new StackTree();
            CloneMembers(value, v, e);
            return v;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var s = source as StackTree;
            var dest = target as StackTree;
            if (s == null)
                return;
            if (dest == null)
                return;
            // Registering before the fields matters here because Current and the Childs queue hold
            // StackTree values, so they can lead back to this tree. Such a reference then maps to
            // the copy.
            e.RegisterClone(source, dest);
            // Each queue is passed as a single reference through CloneRef, not through a list or
            // array helper, so the queue itself is handled like any other referenced object.
            dest.Childs = e.CloneRef<System.Collections.Generic.Queue<StackTree>>(s.Childs);
            dest.Nodes = e.CloneRef<System.Collections.Generic.Queue<ScriptNodeExecute>>(s.Nodes);
            dest.Current = e.CloneRef<StackTree>(s.Current);
        }
        #endregion
        #region IAdvancedTypeSerializer implementation
        public void Serialize(object value, SerializeWriter e)
        {
            var t = (StackTree)value;
            // Queues are written with WriteRef and read back with ReadRef of the same Queue type.
            // Changing one side alone breaks the pairing.
            e.WriteRef<System.Collections.Generic.Queue<StackTree>>(t.Childs);
            e.WriteRef<System.Collections.Generic.Queue<ScriptNodeExecute>>(t.Nodes);
            e.WriteRef<StackTree>(t.Current);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            StackTree t = (StackTree)value;
            t.Childs = e.ReadRef<System.Collections.Generic.Queue<StackTree>>();
            t.Nodes = e.ReadRef<System.Collections.Generic.Queue<ScriptNodeExecute>>();
            t.Current = e.ReadRef<StackTree>();
        }
        #endregion
    }

}
