/*
 * Lets the static serializer create, describe, copy, write and read a
 * PrefabInputEventsInternalOptions, whose state is just the TouchDown and TouchUp event links.
 * Each link goes through the URL calls of CloneArgs, SerializeWriter and SerializeReader rather
 * than the reference or value calls. Clone creates the target and leaves all field copying to
 * CloneMembers. The header, Serialize and Deserialize all list TouchDown before TouchUp, so each
 * value is read back into the field it was written from.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using StandartBehaviors.SystemBehaviors;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Serializer for PrefabInputEventsInternalOptions, which holds only the TouchDown and TouchUp
    /// event links.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsSystemBehaviorsPrefabInputEventsInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
        	return new PrefabInputEventsInternalOptions();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
        	// Header entries follow the same order as the writes in Serialize.
        	e.AddProperty("TouchDown", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
        	e.AddProperty("TouchUp", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
        }

		public object Clone(object value, CloneArgs e)
		{
		if (null==value) 
			return null;
		// A null value yields null, and a value of another type yields this new object with both
		// links left at their defaults.
		PrefabInputEventsInternalOptions target = new PrefabInputEventsInternalOptions();
		CloneMembers(value, target, e);
		return target;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
		PrefabInputEventsInternalOptions src = source as PrefabInputEventsInternalOptions;
		PrefabInputEventsInternalOptions tgt = target as PrefabInputEventsInternalOptions;
		if (null==src) return;
		if (null==tgt) return;
		// The pairing is registered before the links are copied.
		e.RegisterClone(source, tgt);
		// Events are carried by URL, so both the clone and the original refer to the same linked
		// resource.
		tgt.TouchDown = e.CloneUrl<global::RenriNex.Objects.Models.Events.Event>(src.TouchDown);
		tgt.TouchUp = e.CloneUrl<global::RenriNex.Objects.Models.Events.Event>(src.TouchUp);
		}

        public void Serialize(object value, SerializeWriter e)
        {
            PrefabInputEventsInternalOptions obj = (PrefabInputEventsInternalOptions)value;
            // TouchDown must come before TouchUp, matching the read order in Deserialize.
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(obj.TouchDown);
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(obj.TouchUp);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            PrefabInputEventsInternalOptions obj = (PrefabInputEventsInternalOptions)value;
            // Read order must match the writes in Serialize; swapping these two lines would put
            // each stored link into the other field.
            obj.TouchDown = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            obj.TouchUp = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
        }
    }
}
