/*
 * Pairs the twelve property names of a UIStyleButtonState with getter and setter methods, so
 * calling code can move values in and out of it by name. The constructor is the only place the
 * names are bound. Each private method casts the Object target with as and reads or writes one
 * property, boxing value-typed results such as TextOffest and TextNearImage. The nested style
 * objects (Background, Font, Padding, Margin) cross as single values of their own style types, and
 * their inner properties are not touched here.
 */
using System;
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIStyleUIStyleButtonState : ReflectionAccessors
	{
		/// <summary>
		/// Each string is spelled exactly like its property, including TextOffest. The methods bind
		/// to the properties at compile time, so renaming a property breaks the getter and setter
		/// at compile time but leaves the string here unchanged.
		/// </summary>
		public AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIStyleUIStyleButtonState ()
		{
			base.AddAccessor ("Background", GetBackground, SetBackground);
			base.AddAccessor ("Font", GetFont, SetFont);
			base.AddAccessor ("ButtonVisualStyle", GetButtonVisualStyle, SetButtonVisualStyle);
			base.AddAccessor ("Padding", GetPadding, SetPadding);
			base.AddAccessor ("Margin", GetMargin, SetMargin);
			base.AddAccessor ("HorizontalAlign", GetHorizontalAlign, SetHorizontalAlign);
			base.AddAccessor ("VerticalAlign", GetVerticalAlign, SetVerticalAlign);
			base.AddAccessor ("TextOffest", GetTextOffest, SetTextOffest);
			base.AddAccessor ("TextNearImage", GetTextNearImage, SetTextNearImage);
			base.AddAccessor ("MetaData", GetMetaData, SetMetaData);
			base.AddAccessor ("Id", GetId, SetId);
			base.AddAccessor ("Name", GetName, SetName);
		}

		private Object GetBackground (Object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState).Background;
		}

		/// <summary>
		/// Background takes a UIStyleBackground, the type whose Image, Edges and Scale are reached
		/// by AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIStyleUIStyleBackground. This
		/// class only assigns the whole object.
		/// </summary>
		private void SetBackground (Object instance, Object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState).Background = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground)value;
		}

		private Object GetFont (Object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState).Font;
		}

		private void SetFont (Object instance, Object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState).Font = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFont)value;
		}

		private Object GetButtonVisualStyle (Object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState).ButtonVisualStyle;
		}

		private void SetButtonVisualStyle (Object instance, Object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState).ButtonVisualStyle = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.ButtonVisualStyle)value;
		}

		private Object GetPadding (Object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState).Padding;
		}

		/// <summary>
		/// Padding and Margin both accept UIStyleShift, the same type as UIStyleBackground.Edges,
		/// so a value can be moved between any of these three properties.
		/// </summary>
		private void SetPadding (Object instance, Object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState).Padding = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift)value;
		}

		private Object GetMargin (Object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState).Margin;
		}

		private void SetMargin (Object instance, Object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState).Margin = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift)value;
		}

		private Object GetHorizontalAlign (Object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState).HorizontalAlign;
		}

		private void SetHorizontalAlign (Object instance, Object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState).HorizontalAlign = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleHorizontalAling)value;
		}

		private Object GetVerticalAlign (Object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState).VerticalAlign;
		}

		private void SetVerticalAlign (Object instance, Object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState).VerticalAlign = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleVerticalAling)value;
		}

		private Object GetTextOffest (Object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState).TextOffest;
		}

		/// <summary>
		/// The round trip works with a value read by GetTextOffest, but a boxed double such as 2.5
		/// throws InvalidCastException, because unboxing does no numeric conversion.
		/// </summary>
		private void SetTextOffest (Object instance, Object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState).TextOffest = (System.Single)value;
		}

		private Object GetTextNearImage (Object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState).TextNearImage;
		}

		/// <summary>
		/// Unboxing to Boolean throws NullReferenceException on null and InvalidCastException on a
		/// boxed string such as "true", so text input must already be parsed.
		/// </summary>
		private void SetTextNearImage (Object instance, Object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState).TextNearImage = (System.Boolean)value;
		}

		/// <summary>
		/// MetaData, Id and Name are reached through a BasicObject-typed reference. The member
		/// declared on BasicObject is therefore used, even if UIStyleButtonState hides a same-named
		/// member with new.
		/// </summary>
		private Object GetMetaData (Object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState)).MetaData;
		}

		private void SetMetaData (Object instance, Object value)
		{
			((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState)).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value;
		}

		private Object GetId (Object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState)).Id;
		}

		/// <summary>
		/// Casting null to String succeeds, so a null value reaches the Id setter unchanged.
		/// </summary>
		private void SetId (Object instance, Object value)
		{
			((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState)).Id = (System.String)value;
		}

		private Object GetName (Object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState)).Name;
		}

		private void SetName (Object instance, Object value)
		{
			((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButtonState)).Name = (System.String)value;
		}

	}
}
