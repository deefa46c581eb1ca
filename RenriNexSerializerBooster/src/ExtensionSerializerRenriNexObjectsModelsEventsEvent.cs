/*
 * Creates, describes, deep-copies and streams Event objects for the static serialization engine.
 * SerializeHeader declares six members, Serialize writes them and Deserialize reads them back, all
 * in the same order: Sync, MetaData, Id, Name, Script, Result. Clone builds a new Event and hands
 * it to CloneMembers, which registers the pair with the clone arguments and then copies each
 * member.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsEventsEvent : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Events.Event();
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
            // A null value yields null without creating an Event.
            if (value == null) return null;
            RenriNex.Objects.Models.Events.Event result = new RenriNex.Objects.Models.Events.Event();
            CloneMembers(value, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            RenriNex.Objects.Models.Events.Event s = source as RenriNex.Objects.Models.Events.Event;            
            RenriNex.Objects.Models.Events.Event t = target as RenriNex.Objects.Models.Events.Event;
            // If either object is not an Event, the method returns before registering anything and
            // leaves target unchanged.
            if (s == null) return;
            if (t == null) return;
            // The pair is registered before any member is copied, so it is already known to e when
            // the CloneRef calls below run.
            e.RegisterClone(source, t);
            t.Sync = s.Sync;
            t.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(s.MetaData);
            // Id and Name are assigned directly, so the copy holds the same string instances as
            // the source.
            t.Id = s.Id;
            t.Name = s.Name;
            t.Script = e.CloneRef<RenriNex.Script.ScriptMachine>(s.Script);
            t.Result = e.CloneRef<System.Object>((System.Object)s.Result);
        }        
    public void Serialize(object value, SerializeWriter e)
    {
        // The direct cast throws InvalidCastException for a value of another type. A null value
        // passes the cast but fails on the first member access.
        RenriNex.Objects.Models.Events.Event v = (RenriNex.Objects.Models.Events.Event)value;
        e.Write(v.Sync);
        e.WriteRef(v.MetaData);
        e.Write(v.Id);
        e.Write(v.Name);
        e.WriteRef(v.Script);
        e.WriteRef<System.Object>((System.Object)v.Result);
    }        public void Deserialize(object value, SerializeReader e)
    {
        RenriNex.Objects.Models.Events.Event v = (RenriNex.Objects.Models.Events.Event)value;
        // The reads carry no member names, so they must keep the exact order and matching types of
        // the writes in Serialize. Moving one read without its write shifts every later member.
        v.Sync = e.Read<bool>();
        v.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
        v.Id = e.ReadString();
        v.Name = e.ReadString();
        v.Script = e.ReadRef<RenriNex.Script.ScriptMachine>();
        v.Result = e.ReadRef<System.Object>();
    }}
}
