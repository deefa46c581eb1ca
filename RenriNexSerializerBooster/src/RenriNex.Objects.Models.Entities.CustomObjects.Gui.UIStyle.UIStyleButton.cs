/*
 * Exposes the eight properties of a UIStyleButton by name, as Object-based getter and setter
 * methods, so callers can read or assign them without naming the concrete type. Default, Pressed
 * and Disabled hold UIStyleButtonState values, DefaultToDowned and DownedToDefault hold Event
 * values, and MetaData, Id and Name come from BasicObject. Each method casts the incoming Object
 * with as, touches one property, and returns or stores the value. The class declares no fields of
 * its own.
 */
using System;
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIStyleUIStyleButton : ReflectionAccessors
	{
		/// <summary>
		/// Default, Pressed and Disabled all take UIStyleButtonState, so a value read from one of
		/// them can be passed to another's setter. The two transition names expect an Event
		/// instead.
		/// </summary>
		public AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIStyleUIStyleButton ()
		{
			base.AddAccessor ("Default", GetDefault, SetDefault);
			base.AddAccessor ("Pressed", GetPressed, SetPressed);
			base.AddAccessor ("Disabled", GetDisabled, SetDisabled);
			base.AddAccessor ("DefaultToDowned", GetDefaultToDowned, SetDefaultToDowned);
			base.AddAccessor ("DownedToDefault", GetDownedToDefault, SetDownedToDefault);
			base.AddAccessor ("MetaData", GetMetaData, SetMetaData);
			base.AddAccessor ("Id", GetId, SetId);
			base.AddAccessor ("Name", GetName, SetName);
		}

		private Object GetDefault (Object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButton).Default;
		}

		/// <summary>
		/// An object of an unrelated type, including a UIStyleButton itself, fails the cast with
		/// InvalidCastException before the property is touched.
		/// </summary>
		private void SetDefault (Object instance, Object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButton).Default = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState)value;
		}

		private Object GetPressed (Object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButton).Pressed;
		}

		private void SetPressed (Object instance, Object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButton).Pressed = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState)value;
		}

		private Object GetDisabled (Object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButton).Disabled;
		}

		private void SetDisabled (Object instance, Object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButton).Disabled = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState)value;
		}

		private Object GetDefaultToDowned (Object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButton).DefaultToDowned;
		}

		/// <summary>
		/// This follows the same pattern as the state setters but targets Event, so the value must
		/// be an Event or something the runtime can cast to it.
		/// </summary>
		private void SetDefaultToDowned (Object instance, Object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButton).DefaultToDowned = (RenriNex.Objects.Models.Events.Event)value;
		}

		private Object GetDownedToDefault (Object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButton).DownedToDefault;
		}

		private void SetDownedToDefault (Object instance, Object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButton).DownedToDefault = (RenriNex.Objects.Models.Events.Event)value;
		}

		/// <summary>
		/// The inner as cast still decides whether the reference is null. A wrong-typed instance
		/// reaches the BasicObject cast as null, and the MetaData access then throws
		/// NullReferenceException.
		/// </summary>
		private Object GetMetaData (Object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButton)).MetaData;
		}

		private void SetMetaData (Object instance, Object value)
		{
			((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButton)).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value;
		}

		private Object GetId (Object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButton)).Id;
		}

		private void SetId (Object instance, Object value)
		{
			((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButton)).Id = (System.String)value;
		}

		private Object GetName (Object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButton)).Name;
		}

		private void SetName (Object instance, Object value)
		{
			((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButton)).Name = (System.String)value;
		}

	}
}
