/*
 * Converts PrefabInputEventsSharedOptions, which holds two Event members, TouchDown and TouchUp,
 * and an InternalOptions of type PrefabInputEventsInternalOptions reached through the
 * PrefabBehaviorOptions base type. The events go through the Url variants CloneUrl, WriteUrl and
 * ReadUrl. InternalOptions goes through the Ref variants used for object members elsewhere in
 * these converters. Serialize writes TouchDown, TouchUp and InternalOptions in that order, and
 * Deserialize must read them in the same order, which also matches the header.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using StandartBehaviors.SystemBehaviors;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsSystemBehaviorsPrefabInputEventsSharedOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
        	return new PrefabInputEventsSharedOptions();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
        	// Each event is declared here with its Event type, even though it is stored with the
        	// Url calls rather than the Ref calls.
        	e.AddProperty("TouchDown", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
        	e.AddProperty("TouchUp", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
        	e.AddProperty("InternalOptions", "StandartBehaviors.SystemBehaviors.PrefabInputEventsInternalOptions", typeof(StandartBehaviors.SystemBehaviors.PrefabInputEventsInternalOptions), null);
        }

		public object Clone(object value, CloneArgs e)
		{
		if (null==value) 
			return null;
		PrefabInputEventsSharedOptions target = new PrefabInputEventsSharedOptions();
		CloneMembers(value, target, e);
		return target;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
		PrefabInputEventsSharedOptions src = source as PrefabInputEventsSharedOptions;
		PrefabInputEventsSharedOptions tgt = target as PrefabInputEventsSharedOptions;
		if (null==src) return;
		if (null==tgt) return;
		// The pair is registered before TouchDown, TouchUp and InternalOptions are cloned below.
		e.RegisterClone(source, tgt);
		tgt.TouchDown = e.CloneUrl<global::RenriNex.Objects.Models.Events.Event>(src.TouchDown);
		// After TouchUp, the next statement casts both objects to
		// PrefabBehaviorOptions<PrefabInputEventsInternalOptions>, so it reads and sets the
		// InternalOptions declared on that base type.
		tgt.TouchUp = e.CloneUrl<global::RenriNex.Objects.Models.Events.Event>(src.TouchUp);
		((global::RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<global::StandartBehaviors.SystemBehaviors.PrefabInputEventsInternalOptions>)tgt).InternalOptions = 			e.CloneRef<global::StandartBehaviors.SystemBehaviors.PrefabInputEventsInternalOptions>(((global::RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<global::StandartBehaviors.SystemBehaviors.PrefabInputEventsInternalOptions>)src).InternalOptions);
		}

        public void Serialize(object value, SerializeWriter e)
        {
            PrefabInputEventsSharedOptions obj = (PrefabInputEventsSharedOptions)value;
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(obj.TouchDown);
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(obj.TouchUp);
            // InternalOptions is written last, through the same base-type cast.
            e.WriteRef<StandartBehaviors.SystemBehaviors.PrefabInputEventsInternalOptions>(((global::RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<global::StandartBehaviors.SystemBehaviors.PrefabInputEventsInternalOptions>)obj).InternalOptions);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            PrefabInputEventsSharedOptions obj = (PrefabInputEventsSharedOptions)value;
            obj.TouchDown = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            // The next statement reads InternalOptions last, matching where Serialize wrote it.
            obj.TouchUp = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            ((global::RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<global::StandartBehaviors.SystemBehaviors.PrefabInputEventsInternalOptions>)obj).InternalOptions = e.ReadRef<StandartBehaviors.SystemBehaviors.PrefabInputEventsInternalOptions>();
        }
    }
}
