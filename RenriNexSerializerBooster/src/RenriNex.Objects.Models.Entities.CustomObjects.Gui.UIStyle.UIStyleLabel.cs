/*
 * Binds the nine property names of a UIStyleLabel to Object-based getter and setter methods, so
 * its style data can be copied in and out without referencing the type directly. It registers the
 * same Background, Font, Padding, Margin and alignment names as the UIStyleButtonState accessors
 * but has no ButtonVisualStyle, TextOffest or TextNearImage. The two classes therefore register
 * different name sets over largely shared property types. As in the other style accessors, each
 * method casts the target with as and touches one property.
 */
using System;
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIStyleUIStyleLabel : ReflectionAccessors
	{
		/// <summary>
		/// A property added to UIStyleLabel is not picked up automatically. It needs a getter, a
		/// setter and an AddAccessor line here, since only the names registered in this constructor
		/// are handed to the base class.
		/// </summary>
		public AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIStyleUIStyleLabel ()
		{
			base.AddAccessor ("Background", GetBackground, SetBackground);
			base.AddAccessor ("Font", GetFont, SetFont);
			base.AddAccessor ("Padding", GetPadding, SetPadding);
			base.AddAccessor ("Margin", GetMargin, SetMargin);
			base.AddAccessor ("HorizontalAlign", GetHorizontalAlign, SetHorizontalAlign);
			base.AddAccessor ("VerticalAlign", GetVerticalAlign, SetVerticalAlign);
			base.AddAccessor ("MetaData", GetMetaData, SetMetaData);
			base.AddAccessor ("Id", GetId, SetId);
			base.AddAccessor ("Name", GetName, SetName);
		}

		/// <summary>
		/// The Background value is returned as Object, and a null background comes back as null
		/// unchanged.
		/// </summary>
		private Object GetBackground (Object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleLabel).Background;
		}

		private void SetBackground (Object instance, Object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleLabel).Background = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground)value;
		}

		private Object GetFont (Object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleLabel).Font;
		}

		private void SetFont (Object instance, Object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleLabel).Font = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFont)value;
		}

		private Object GetPadding (Object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleLabel).Padding;
		}

		/// <summary>
		/// Padding and Margin accept the same UIStyleShift type, so a value read from one can be
		/// written to the other.
		/// </summary>
		private void SetPadding (Object instance, Object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleLabel).Padding = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift)value;
		}

		private Object GetMargin (Object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleLabel).Margin;
		}

		private void SetMargin (Object instance, Object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleLabel).Margin = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift)value;
		}

		private Object GetHorizontalAlign (Object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleLabel).HorizontalAlign;
		}

		/// <summary>
		/// The alignment casts target UIStyleHorizontalAling and UIStyleVerticalAling, the same
		/// types the button state accessors use, so alignment values read there can be written
		/// here.
		/// </summary>
		private void SetHorizontalAlign (Object instance, Object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleLabel).HorizontalAlign = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleHorizontalAling)value;
		}

		private Object GetVerticalAlign (Object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleLabel).VerticalAlign;
		}

		private void SetVerticalAlign (Object instance, Object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleLabel).VerticalAlign = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleVerticalAling)value;
		}

		private Object GetMetaData (Object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleLabel)).MetaData;
		}

		private void SetMetaData (Object instance, Object value)
		{
			((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleLabel)).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value;
		}

		/// <summary>
		/// The Id setter does no conversion. A non-string value such as a boxed int 5 throws
		/// InvalidCastException instead of becoming "5".
		/// </summary>
		private Object GetId (Object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleLabel)).Id;
		}

		private void SetId (Object instance, Object value)
		{
			((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleLabel)).Id = (System.String)value;
		}

		private Object GetName (Object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleLabel)).Name;
		}

		private void SetName (Object instance, Object value)
		{
			((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleLabel)).Name = (System.String)value;
		}

	}
}
