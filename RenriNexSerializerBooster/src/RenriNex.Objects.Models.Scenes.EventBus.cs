/*
 * Handles EventBus for the static serialization engine by viewing it as a List<BusEvent>. Only the
 * list's Capacity is declared, written, read and copied, and this code does not touch the stored
 * BusEvent entries.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsScenesEventBus : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new EventBus();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Capacity", "System.Int32", typeof(Int32), null);
        }
		public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }

            EventBus listG0 = new EventBus();
            this.CloneMembers(value, listG0, e);
            return listG0;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            EventBus context = source as EventBus;
            EventBus listG1 = target as EventBus;

            if (context == null)
            {
                return;
            }

            if (listG1 == null)
            {
                return;
            }

            // List<T>.Capacity throws ArgumentOutOfRangeException when set below Count, so the
            // target must hold no more items than the source's capacity. A target fresh from Clone
            // is empty. For example, a source Capacity of 16 gives a target Capacity of 16.
            e.RegisterClone(source, listG1);
            ((List<BusEvent>)listG1).Capacity = ((List<BusEvent>)context).Capacity;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            EventBus def = (EventBus)(value);

            // Writes a single Int32, which Deserialize reads back into Capacity under the same
            // Count rule.
            e.Write(((List<BusEvent>)def).Capacity);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            EventBus def = (EventBus)(value);

            ((List<BusEvent>)def).Capacity = e.Read<Int32>();
        }
    }
}
