/*
 * Handles EventContainer for the static serialization engine, whose only declared property is its
 * EventBus reference. Clone makes a new container and CloneMembers fills it. Serialize and
 * Deserialize move the EventBus through the reference-based WriteRef and ReadRef calls rather than
 * writing its contents inline.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsScenesEventContainer : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new EventContainer();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("EventBus", "RenriNex.Objects.Models.Scenes.EventBus", typeof(EventBus), null);
        }
		public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }

            RenriNex.Objects.Models.Scenes.EventContainer container = new RenriNex.Objects.Models.Scenes.EventContainer();
            this.CloneMembers(value, container, e);
            return container;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            RenriNex.Objects.Models.Scenes.EventContainer context = source as RenriNex.Objects.Models.Scenes.EventContainer;
            RenriNex.Objects.Models.Scenes.EventContainer context2 = target as RenriNex.Objects.Models.Scenes.EventContainer;

            // Both arguments must be EventContainer instances; otherwise the method returns
            // without registering or copying anything.
            if (context == null)
            {
                return;
            }

            if (context2 == null)
            {
                return;
            }

            // Registration comes before the CloneRef call on EventBus, so the container's pairing
            // exists while its bus is being cloned.
            e.RegisterClone(source, context2);
            context2.EventBus = e.CloneRef<EventBus>(context.EventBus);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            EventContainer def = (EventContainer)(value);

            e.WriteRef(def.EventBus);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // A value that is not an EventContainer throws InvalidCastException here, and a null
            // value throws NullReferenceException at the assignment below, as in Serialize.
            EventContainer def = (EventContainer)(value);
            def.EventBus = e.ReadRef<EventBus>();
        }
    }
}
