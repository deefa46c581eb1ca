/*
 * Creates, describes, deep-copies and streams ScriptInvoker objects, whose members are Args,
 * State, Context and Enabled. SerializeHeader declares them in the same order that Serialize
 * writes them and Deserialize reads them. Clone makes a fresh ScriptInvoker, and CloneMembers
 * fills it after registering the source and the copy with the clone arguments.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsEventsScriptInvoker : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Events.ScriptInvoker();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Args", "RenriNex.Objects.Models.Events.RunScriptArgs", typeof(RenriNex.Objects.Models.Events.RunScriptArgs), null);
            e.AddProperty("State", "RenriNex.Script.ScriptCommandState", typeof(RenriNex.Script.ScriptCommandState), null);
            e.AddProperty("Context", "RenriNex.Script.NativeExecutor.ScriptContext", typeof(RenriNex.Script.NativeExecutor.ScriptContext), null);
            e.AddProperty("Enabled", "System.Boolean", typeof(bool), null);
        }
        public object Clone(object value, CloneArgs e)
{
            if (value == null) return null;
            RenriNex.Objects.Models.Events.ScriptInvoker result = new RenriNex.Objects.Models.Events.ScriptInvoker();
            CloneMembers(value, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            RenriNex.Objects.Models.Events.ScriptInvoker s = source as RenriNex.Objects.Models.Events.ScriptInvoker;            
            RenriNex.Objects.Models.Events.ScriptInvoker t = target as RenriNex.Objects.Models.Events.ScriptInvoker;
            // If either object has the wrong type, the copy stops before registration, so no
            // mapping is recorded for it.
            if (s == null) return;
            if (t == null) return;
            e.RegisterClone(source, t);
            t.Args = e.CloneRef<RenriNex.Objects.Models.Events.RunScriptArgs>(s.Args);
            t.State = e.CloneRef<RenriNex.Script.ScriptCommandState>(s.State);
            t.Context = e.CloneRef<RenriNex.Script.NativeExecutor.ScriptContext>(s.Context);
            // Enabled is a bool and is copied as a value, while the three references go through
            // CloneRef.
            t.Enabled = s.Enabled;
        }        
    public void Serialize(object value, SerializeWriter e)
    {
        // Casting a null value succeeds, but reading v.Args for the first WriteRef then throws
        // NullReferenceException.
        RenriNex.Objects.Models.Events.ScriptInvoker v = (RenriNex.Objects.Models.Events.ScriptInvoker)value;
        e.WriteRef(v.Args);
        e.WriteRef(v.State);
        e.WriteRef(v.Context);
        e.Write(v.Enabled);
    }        public void Deserialize(object value, SerializeReader e)
    {
        RenriNex.Objects.Models.Events.ScriptInvoker v = (RenriNex.Objects.Models.Events.ScriptInvoker)value;
        // The unnamed reads take the members back in the order they were written: Args, State,
        // Context, then Enabled.
        v.Args = e.ReadRef<RenriNex.Objects.Models.Events.RunScriptArgs>();
        v.State = e.ReadRef<RenriNex.Script.ScriptCommandState>();
        v.Context = e.ReadRef<RenriNex.Script.NativeExecutor.ScriptContext>();
        v.Enabled = e.Read<bool>();
    }}
}
