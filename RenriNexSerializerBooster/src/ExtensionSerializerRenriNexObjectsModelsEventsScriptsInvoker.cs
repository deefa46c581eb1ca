/*
 * Creates, describes, deep-copies and streams ScriptsInvoker objects, whose single member Invokers
 * is a List of ScriptInvoker. Each step passes the whole list to a list-aware call on the clone
 * arguments, the writer or the reader, rather than looping over the elements here.
 */
using System.Collections.Generic;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsEventsScriptsInvoker : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Events.ScriptsInvoker();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Invokers", "System.Collections.Generic.List<RenriNex.Objects.Models.Events.ScriptInvoker>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Events.ScriptInvoker>), null);
        }
        public object Clone(object value, CloneArgs e)
{
            if (value == null) return null;
            RenriNex.Objects.Models.Events.ScriptsInvoker result = new RenriNex.Objects.Models.Events.ScriptsInvoker();
            CloneMembers(value, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            RenriNex.Objects.Models.Events.ScriptsInvoker s = source as RenriNex.Objects.Models.Events.ScriptsInvoker;            
            RenriNex.Objects.Models.Events.ScriptsInvoker t = target as RenriNex.Objects.Models.Events.ScriptsInvoker;
            if (s == null) return;
            if (t == null) return;
            // The container is registered before its list is cloned.
            e.RegisterClone(source, t);
            t.Invokers = e.CloneRefList<RenriNex.Objects.Models.Events.ScriptInvoker>(s.Invokers);
        }        
    public void Serialize(object value, SerializeWriter e)
    {
        RenriNex.Objects.Models.Events.ScriptsInvoker v = (RenriNex.Objects.Models.Events.ScriptsInvoker)value;
        // The generic argument fixes ScriptInvoker as the element type for writing, and
        // ReadRefList in Deserialize uses the same type.
        e.WriteRefList<RenriNex.Objects.Models.Events.ScriptInvoker>(v.Invokers);
    }        public void Deserialize(object value, SerializeReader e)
    {
        RenriNex.Objects.Models.Events.ScriptsInvoker v = (RenriNex.Objects.Models.Events.ScriptsInvoker)value;
        // Deserialize replaces Invokers with the list the reader returns instead of adding to any
        // list the instance already has.
        v.Invokers = e.ReadRefList<RenriNex.Objects.Models.Events.ScriptInvoker>();
    }}
}
