/*
 * Pairs the eight property names of a UIStyleFont with Object-typed getter and setter methods, so
 * its values can be read and written without naming the type. The font resource is a
 * ResourceBmFont. Spacing, Interval and Scale are Single and cross the Object boundary boxed, and
 * Color takes RenriNex.Mathematics.Color. Each method casts the target with as and touches one
 * property.
 */
using System;
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIStyleUIStyleFont : ReflectionAccessors
	{
		public AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIStyleUIStyleFont ()
		{
			// The Font name here refers to a ResourceBmFont property, while the Font registered by
			// the button state and label accessors refers to a UIStyleFont. The same name carries
			// a different type depending on which accessor class handles the object.
			base.AddAccessor ("Font", GetFont, SetFont);
			base.AddAccessor ("Spacing", GetSpacing, SetSpacing);
			base.AddAccessor ("Interval", GetInterval, SetInterval);
			base.AddAccessor ("Scale", GetScale, SetScale);
			base.AddAccessor ("Color", GetColor, SetColor);
			base.AddAccessor ("MetaData", GetMetaData, SetMetaData);
			base.AddAccessor ("Id", GetId, SetId);
			base.AddAccessor ("Name", GetName, SetName);
		}

		private Object GetFont (Object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFont).Font;
		}

		private void SetFont (Object instance, Object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFont).Font = (RenriNex.Objects.Models.Resources.ResourceBmFont)value;
		}

		private Object GetSpacing (Object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFont).Spacing;
		}

		/// <summary>
		/// Spacing, Interval and Scale each need a boxed Single. For example, a boxed int 2 passed
		/// for Spacing throws InvalidCastException even though 2 fits in a float, because unboxing
		/// converts nothing.
		/// </summary>
		private void SetSpacing (Object instance, Object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFont).Spacing = (System.Single)value;
		}

		private Object GetInterval (Object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFont).Interval;
		}

		private void SetInterval (Object instance, Object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFont).Interval = (System.Single)value;
		}

		private Object GetScale (Object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFont).Scale;
		}

		private void SetScale (Object instance, Object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFont).Scale = (System.Single)value;
		}

		private Object GetColor (Object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFont).Color;
		}

		/// <summary>
		/// Only a value that is a RenriNex.Mathematics.Color passes this cast. An object of any
		/// other type throws InvalidCastException before the property is set.
		/// </summary>
		private void SetColor (Object instance, Object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFont).Color = (RenriNex.Mathematics.Color)value;
		}

		private Object GetMetaData (Object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFont)).MetaData;
		}

		private void SetMetaData (Object instance, Object value)
		{
			((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFont)).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value;
		}

		private Object GetId (Object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFont)).Id;
		}

		private void SetId (Object instance, Object value)
		{
			((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFont)).Id = (System.String)value;
		}

		private Object GetName (Object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFont)).Name;
		}

		private void SetName (Object instance, Object value)
		{
			((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFont)).Name = (System.String)value;
		}

	}
}
