/*
 * Registers property accessors for the scene event types so that other code can read and write
 * their properties by name on objects typed as object. Each constructor calls AddAccessor once per
 * property. Each call supplies a getter that casts the object to the concrete type and reads the
 * property. It also supplies a setter that casts both the object and the value before assigning.
 * Passing an object or value of the wrong type makes the cast throw InvalidCastException.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsScenesEventContainer : ReflectionAccessors
    {
		   public AccessorsRenriNexObjectsModelsScenesEventContainer()
		        {
		            // The setter replaces the container's whole EventBus reference rather than
		            // changing the existing bus.
		            AddAccessor(
		                "EventBus",
		                o => ((RenriNex.Objects.Models.Scenes.EventContainer)o).EventBus,
		                (o, v) => ((RenriNex.Objects.Models.Scenes.EventContainer)o).EventBus = (RenriNex.Objects.Models.Scenes.EventBus)v
		            );
		
		        }
    }

    public class AccessorsRenriNexObjectsModelsScenesEventBus : ReflectionAccessors
    {
		   public AccessorsRenriNexObjectsModelsScenesEventBus()
		        {
		            // Capacity is reached through the bus's List<BusEvent> view. Setting it below
		            // the list's current Count makes List<T> throw ArgumentOutOfRangeException.
		            AddAccessor(
		                "Capacity",
		                o => ((System.Collections.Generic.List<RenriNex.Objects.Models.Scenes.BusEvent>)(RenriNex.Objects.Models.Scenes.EventBus)o).Capacity,
		                (o, v) => ((System.Collections.Generic.List<RenriNex.Objects.Models.Scenes.BusEvent>)(RenriNex.Objects.Models.Scenes.EventBus)o).Capacity = (System.Int32)v
		            );
		
		        }
    }

    public class AccessorsRenriNexObjectsModelsScenesBusEvent : ReflectionAccessors
    {
		   public AccessorsRenriNexObjectsModelsScenesBusEvent()
		        {
		            // The string casts are reference casts, so a null value is accepted and stored
		            // as null.
		            AddAccessor(
		                "ActionName",
		                o => ((RenriNex.Objects.Models.Scenes.BusEvent)o).ActionName,
		                (o, v) => ((RenriNex.Objects.Models.Scenes.BusEvent)o).ActionName = (System.String)v
		            );
		
		            AddAccessor(
		                "EventHandler",
		                o => ((RenriNex.Objects.Models.Scenes.BusEvent)o).EventHandler,
		                (o, v) => ((RenriNex.Objects.Models.Scenes.BusEvent)o).EventHandler = (RenriNex.Objects.Models.Events.Event)v
		            );
		
		            // The Boolean setter unboxes the value, so a null value throws
		            // NullReferenceException instead of storing false.
		            AddAccessor(
		                "Expanded",
		                o => ((RenriNex.Objects.Models.Scenes.BusEvent)o).Expanded,
		                (o, v) => ((RenriNex.Objects.Models.Scenes.BusEvent)o).Expanded = (System.Boolean)v
		            );
		
		            AddAccessor(
		                "Id",
		                o => ((RenriNex.Objects.Models.Scenes.BusEvent)o).Id,
		                (o, v) => ((RenriNex.Objects.Models.Scenes.BusEvent)o).Id = (System.String)v
		            );
		
		        }
    }
}
