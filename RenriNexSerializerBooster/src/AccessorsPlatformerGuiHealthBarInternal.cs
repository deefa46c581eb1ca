/*
 * Exposes seven members of HealthBarInternal by name: the UIProgressBar and UILabel controls, four
 * Color values for the title text, and the HealthBarDisplayValue setting. The constructor links
 * each key to a getter that returns the member as object and a setter that casts the object back
 * to the member's type.
 */
using RenriNex;
using RenriNex.Engine;
using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using Platformer.Gui;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Reflection accessors of the health bar internal options.
	/// </summary>
	public class AccessorsPlatformerGuiHealthBarInternal : ReflectionAccessors
	{
		public AccessorsPlatformerGuiHealthBarInternal ()
		{
			AddAccessor ("ProgressBar", GetProgressBar, SetProgressBar);
			AddAccessor ("Title", GetTitle, SetTitle);
			// The four color keys differ only in their suffix, so each key must stay beside the
			// getter and setter of the same suffix; a mismatch would write one title color into
			// another without any error.
			AddAccessor ("TitleTextColorNormal", GetTitleTextColorNormal, SetTitleTextColorNormal);
			AddAccessor ("TitleTextColorStrong", GetTitleTextColorStrong, SetTitleTextColorStrong);
			AddAccessor ("TitleTextColorMighty", GetTitleTextColorMighty, SetTitleTextColorMighty);
			AddAccessor ("TitleTextColorBoss", GetTitleTextColorBoss, SetTitleTextColorBoss);
			AddAccessor ("DisplayValue", GetDisplayValue, SetDisplayValue);
		}

		private object GetProgressBar (object instance)
		{
			return (instance as HealthBarInternal).ProgressBar;
		}

		private void SetProgressBar (object instance, object value)
		{
			(instance as HealthBarInternal).ProgressBar = (UIProgressBar)value;
		}

		private object GetTitle (object instance)
		{
			return (instance as HealthBarInternal).Title;
		}

		private void SetTitle (object instance, object value)
		{
			(instance as HealthBarInternal).Title = (UILabel)value;
		}

		private object GetTitleTextColorNormal (object instance)
		{
			// Color is read from RenriNex.Mathematics; if it is a value type, returning it
			// as object boxes a copy.
			return (instance as HealthBarInternal).TitleTextColorNormal;
		}

		/// <summary>
		/// If Color is a value type, this cast is an unboxing: only a boxed Color passes, a null
		/// value throws NullReferenceException, and any other boxed type throws
		/// InvalidCastException. If Color is a class, null is assigned as is.
		/// </summary>
		private void SetTitleTextColorNormal (object instance, object value)
		{
			(instance as HealthBarInternal).TitleTextColorNormal = (Color)value;
		}

		private object GetTitleTextColorStrong (object instance)
		{
			return (instance as HealthBarInternal).TitleTextColorStrong;
		}

		private void SetTitleTextColorStrong (object instance, object value)
		{
			(instance as HealthBarInternal).TitleTextColorStrong = (Color)value;
		}

		private object GetTitleTextColorMighty (object instance)
		{
			return (instance as HealthBarInternal).TitleTextColorMighty;
		}

		private void SetTitleTextColorMighty (object instance, object value)
		{
			(instance as HealthBarInternal).TitleTextColorMighty = (Color)value;
		}

		private object GetTitleTextColorBoss (object instance)
		{
			return (instance as HealthBarInternal).TitleTextColorBoss;
		}

		private void SetTitleTextColorBoss (object instance, object value)
		{
			(instance as HealthBarInternal).TitleTextColorBoss = (Color)value;
		}

		/// <summary>
		/// A value read here can be passed straight back to SetDisplayValue, because both sides use
		/// the HealthBarDisplayValue type.
		/// </summary>
		private object GetDisplayValue (object instance)
		{
			return (instance as HealthBarInternal).DisplayValue;
		}

		private void SetDisplayValue (object instance, object value)
		{
			(instance as HealthBarInternal).DisplayValue = (HealthBarDisplayValue)value;
		}
	}
}
