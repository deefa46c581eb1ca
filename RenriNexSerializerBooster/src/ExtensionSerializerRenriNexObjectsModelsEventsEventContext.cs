/*
 * Creates, describes, deep-copies and streams EventContext objects, which hold Scene, Sender and a
 * Parameters dictionary mapping string keys to object values. SerializeHeader, Serialize and
 * Deserialize all walk these three members in that order. Clone creates a new EventContext, and
 * CloneMembers fills it after registering the source and the copy with the clone arguments.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsEventsEventContext : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Events.EventContext();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Scene", "RenriNex.Objects.Models.Scenes.BasicScene", typeof(RenriNex.Objects.Models.Scenes.BasicScene), null);
            e.AddProperty("Sender", "RenriNex.Objects.Models.Abstracts.BasicObject", typeof(RenriNex.Objects.Models.Abstracts.BasicObject), null);
            e.AddProperty("Parameters", "System.Collections.Generic.Dictionary<System.String, System.Object>", typeof(System.Collections.Generic.Dictionary<string, object>), null);
        }
        public object Clone(object value, CloneArgs e)
{
            if (value == null) return null;
            RenriNex.Objects.Models.Events.EventContext result = new RenriNex.Objects.Models.Events.EventContext();
            CloneMembers(value, result, e);
            return result;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            RenriNex.Objects.Models.Events.EventContext s = source as RenriNex.Objects.Models.Events.EventContext;            
            RenriNex.Objects.Models.Events.EventContext t = target as RenriNex.Objects.Models.Events.EventContext;
            // If either type does not match, the copy ends early with nothing registered and
            // target left as it was.
            if (s == null) return;
            if (t == null) return;
            e.RegisterClone(source, t);
            t.Scene = e.CloneRef<RenriNex.Objects.Models.Scenes.BasicScene>(s.Scene);
            t.Sender = e.CloneRef<RenriNex.Objects.Models.Abstracts.BasicObject>(s.Sender);
            // The cast needs Parameters to be null, a Dictionary<string, object> or a type derived
            // from it. Any other object throws InvalidCastException here, and the same holds for
            // the cast in Serialize.
            t.Parameters = e.CloneStringRefDictionary<System.Object>((System.Collections.Generic.Dictionary<System.String, System.Object>)s.Parameters);
        }        
    public void Serialize(object value, SerializeWriter e)
    {
        RenriNex.Objects.Models.Events.EventContext v = (RenriNex.Objects.Models.Events.EventContext)value;
        e.WriteRef(v.Scene);
        e.WriteRef(v.Sender);
        // Parameters goes last, matching the last read in Deserialize.
        e.WriteStringRefDictionary<System.Object>((System.Collections.Generic.Dictionary<System.String, System.Object>)v.Parameters);
    }        public void Deserialize(object value, SerializeReader e)
    {
        RenriNex.Objects.Models.Events.EventContext v = (RenriNex.Objects.Models.Events.EventContext)value;
        // Deserialize fills the given instance in place. The reads are unnamed, so their order and
        // types must track Serialize one for one.
        v.Scene = e.ReadRef<RenriNex.Objects.Models.Scenes.BasicScene>();
        v.Sender = e.ReadRef<RenriNex.Objects.Models.Abstracts.BasicObject>();
        v.Parameters = e.ReadStringRefDictionary<System.Object>();
    }}
}
