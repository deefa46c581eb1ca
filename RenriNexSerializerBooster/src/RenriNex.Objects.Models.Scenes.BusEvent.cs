/*
 * Creates, clones and serializes BusEvent objects for the static serialization engine.
 * SerializeHeader declares four properties, and Serialize, Deserialize and CloneMembers each
 * handle those same members in the same order: ActionName, EventHandler, Expanded, Id. Clone
 * builds a fresh BusEvent and hands the member copying to CloneMembers.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsScenesBusEvent : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new BusEvent();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("ActionName", "System.String", typeof(String), null);
            e.AddProperty("EventHandler", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
            e.AddProperty("Expanded", "System.Boolean", typeof(Boolean), null);
            e.AddProperty("Id", "System.String", typeof(String), null);
        }
		public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }

            BusEvent busEvent = new BusEvent();
            this.CloneMembers(value, busEvent, e);
            return busEvent;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            BusEvent context = source as BusEvent;
            BusEvent busEvent = target as BusEvent;

            // If either argument is not a BusEvent, the method returns without registering or
            // copying anything.
            if (context == null)
            {
                return;
            }

            if (busEvent == null)
            {
                return;
            }

            // The source-to-clone pairing is registered before EventHandler goes through CloneRef,
            // so that pairing already exists while the reference is being cloned.
            e.RegisterClone(source, busEvent);
            busEvent.ActionName = context.ActionName;
            // Only EventHandler, an object reference, goes through CloneRef; the string and bool
            // members are assigned directly.
            busEvent.EventHandler = e.CloneRef<RenriNex.Objects.Models.Events.Event>(context.EventHandler);
            busEvent.Expanded = context.Expanded;
            busEvent.Id = context.Id;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // The direct cast throws InvalidCastException for a value that is not a BusEvent; a
            // null value fails at the first member access.
            BusEvent def = (BusEvent)(value);

            e.Write(def.ActionName);
            e.WriteRef(def.EventHandler);
            e.Write(def.Expanded);
            e.Write(def.Id);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            BusEvent def = (BusEvent)(value);

            // Reads follow the exact order Serialize writes, and each value lands in the member
            // written at the same position.
            def.ActionName = e.ReadString();
            def.EventHandler = e.ReadRef<RenriNex.Objects.Models.Events.Event>();
            def.Expanded = e.Read<Boolean>();
            def.Id = e.ReadString();
        }
    }
}
