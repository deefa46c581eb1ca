/*
 * Saves, loads and deep-copies a StackEntry, which holds a Parent entry, a string-keyed dictionary
 * of parameters, its ScriptNodeExecute and a string-keyed dictionary of ScriptCache objects. Clone
 * creates an empty entry and CloneMembers fills it. Serialize and Deserialize walk the four fields
 * in the order SerializeHeader declares them. Parent links entries into a chain, so writing or
 * cloning one entry also pulls in its ancestors through the reference helpers.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex;
using RenriNex.Script.NativeExecutor;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexScriptNativeExecutorStackEntry : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        #region IExtensionInstanciator implementation
        public object Instanciate()
        {
            return new StackEntry();
        }
        #endregion
        #region IExtensionSerializer implementation
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Parent", "RenriNex.Script.NativeExecutor.StackEntry", typeof(StackEntry), null);
            e.AddProperty("Parameters", "System.Collections.Generic.Dictionary<System.String, System.Object>", typeof(System.Collections.Generic.Dictionary<System.String, Object>), null);
            e.AddProperty("Node", "RenriNex.Script.NativeExecutor.ScriptNodeExecute", typeof(ScriptNodeExecute), null);
            e.AddProperty("Nodes", "System.Collections.Generic.Dictionary<System.String, RenriNex.Script.NativeExecutor.ScriptCache>", typeof(System.Collections.Generic.Dictionary<System.String, ScriptCache>), null);
        }
        #endregion
        #region IExtensionCloner implementation
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            var v = new StackEntry();
            CloneMembers(value, v, e);
            return v;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var s = source as StackEntry;
            var dest = target as StackEntry;
            if (s == null)
                return;
            if (dest == null)
                return;
            // The copy is registered before Parent is copied, so an ancestor or cached node that
            // points back to this entry finds this copy.
            e.RegisterClone(source, dest);
            dest.Parent = e.CloneRef<StackEntry>(s.Parent);
            // Both dictionaries use the string-keyed dictionary helper, and its result is cast
            // back to the concrete Dictionary type the fields hold.
            dest.Parameters = (System.Collections.Generic.Dictionary<System.String, Object>)e.CloneStringRefDictionary<Object>(s.Parameters);
            dest.Node = e.CloneRef<ScriptNodeExecute>(s.Node);
            dest.Nodes = (System.Collections.Generic.Dictionary<System.String, ScriptCache>)e.CloneStringRefDictionary<ScriptCache>(s.Nodes);
        }
        #endregion
        #region IAdvancedTypeSerializer implementation
        public void Serialize(object value, SerializeWriter e)
        {
            var t = (StackEntry)value;
            e.WriteRef<StackEntry>(t.Parent);
            // These casts assume Parameters and Nodes hold a Dictionary. Deserialize reads the
            // same four values in the same order and casts them back the same way.
            e.WriteStringRefDictionary<Object>((System.Collections.Generic.Dictionary<System.String, Object>)t.Parameters);
            e.WriteRef<ScriptNodeExecute>(t.Node);
            e.WriteStringRefDictionary<ScriptCache>((System.Collections.Generic.Dictionary<System.String, ScriptCache>)t.Nodes);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            StackEntry t = (StackEntry)value;
            t.Parent = e.ReadRef<StackEntry>();
            t.Parameters = (System.Collections.Generic.Dictionary<System.String, Object>) e.ReadStringRefDictionary<Object>();
            t.Node = e.ReadRef<ScriptNodeExecute>();
            t.Nodes = (System.Collections.Generic.Dictionary<System.String, ScriptCache>) e.ReadStringRefDictionary<ScriptCache>();
        }
        #endregion
    }

}
