/*
 * Creates, describes, deep-copies and streams EventMotion objects, using the same six members in
 * the same order as the Event serializer: Sync, MetaData, Id, Name, Script and Result.
 * SerializeHeader declares them, Serialize writes them and Deserialize reads them back into an
 * existing instance. Clone makes a new EventMotion and lets CloneMembers fill it.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsEventsEventMotion : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Events.EventMotion();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Sync", "System.Boolean", typeof(bool), null);
            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
            e.AddProperty("Id", "System.String", typeof(string), null);
            e.AddProperty("Name", "System.String", typeof(string), null);
            e.AddProperty("Script", "RenriNex.Script.ScriptMachine", typeof(RenriNex.Script.ScriptMachine), null);
            e.AddProperty("Result", "System.Object", typeof(object), null);
        }
        public object Clone(object value, CloneArgs e)
{
            // Null in gives null out. Otherwise the new object goes through CloneMembers before it
            // is returned.
            if (value == null) return null;
            RenriNex.Objects.Models.Events.EventMotion result = new RenriNex.Objects.Models.Events.EventMotion();
            CloneMembers(value, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            RenriNex.Objects.Models.Events.EventMotion s = source as RenriNex.Objects.Models.Events.EventMotion;            
            RenriNex.Objects.Models.Events.EventMotion t = target as RenriNex.Objects.Models.Events.EventMotion;
            if (s == null) return;
            if (t == null) return;
            // Registration comes before MetaData, Script and Result are cloned, so it is in place
            // while CloneRef runs for each of them.
            e.RegisterClone(source, t);
            t.Sync = s.Sync;
            t.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(s.MetaData);
            t.Id = s.Id;
            t.Name = s.Name;
            t.Script = e.CloneRef<RenriNex.Script.ScriptMachine>(s.Script);
            // Result is typed object, so the cast adds nothing, and CloneRef receives whatever
            // runtime object Result holds.
            t.Result = e.CloneRef<System.Object>((System.Object)s.Result);
        }        
    public void Serialize(object value, SerializeWriter e)
    {
        RenriNex.Objects.Models.Events.EventMotion v = (RenriNex.Objects.Models.Events.EventMotion)value;
        e.Write(v.Sync);
        e.WriteRef(v.MetaData);
        e.Write(v.Id);
        e.Write(v.Name);
        e.WriteRef(v.Script);
        // Result is written last and must be read last. Deserialize mirrors this sequence from
        // Sync through Result.
        e.WriteRef<System.Object>((System.Object)v.Result);
    }        public void Deserialize(object value, SerializeReader e)
    {
        RenriNex.Objects.Models.Events.EventMotion v = (RenriNex.Objects.Models.Events.EventMotion)value;
        v.Sync = e.Read<bool>();
        v.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
        v.Id = e.ReadString();
        v.Name = e.ReadString();
        v.Script = e.ReadRef<RenriNex.Script.ScriptMachine>();
        v.Result = e.ReadRef<System.Object>();
    }}
}
