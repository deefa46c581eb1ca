/*
 * Gives named, untyped access to seven members of GuiTutorialInternal: a UILabel for the text,
 * four VisualObject edges and two ResourceSoundEffect sounds. The constructor binds each key to
 * its getter and setter. A getter downcasts the instance with as and returns the member as object;
 * a setter casts the value to the member's type before storing it.
 */
using RenriNex;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Engine;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Behaviors;
using System.Runtime.CompilerServices;
using Platformer.Gui;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Reflection accessors of the gui tutorial internal options.
	/// </summary>
	public class AccessorsPlatformerGuiGuiTutorialInternal : ReflectionAccessors
	{
		public AccessorsPlatformerGuiGuiTutorialInternal ()
		{
			AddAccessor ("Text", GetText, SetText);
			// The four edge keys share one pattern and one value type, VisualObject, so a value
			// read through any of them can be written back through any other without a cast
			// failure.
			AddAccessor ("Left", GetLeft, SetLeft);
			AddAccessor ("Right", GetRight, SetRight);
			AddAccessor ("Top", GetTop, SetTop);
			AddAccessor ("Bottom", GetBottom, SetBottom);
			AddAccessor ("SoundShow", GetSoundShow, SetSoundShow);
			AddAccessor ("SoundHide", GetSoundHide, SetSoundHide);
		}

		/// <summary>
		/// Reading from an instance of another type gives null from as, and the member access then
		/// throws NullReferenceException.
		/// </summary>
		private object GetText (object instance)
		{
			return (instance as GuiTutorialInternal).Text;
		}

		private void SetText (object instance, object value)
		{
			(instance as GuiTutorialInternal).Text = (UILabel)value;
		}

		private object GetLeft (object instance)
		{
			return (instance as GuiTutorialInternal).Left;
		}

		private void SetLeft (object instance, object value)
		{
			(instance as GuiTutorialInternal).Left = (VisualObject)value;
		}

		private object GetRight (object instance)
		{
			return (instance as GuiTutorialInternal).Right;
		}

		private void SetRight (object instance, object value)
		{
			(instance as GuiTutorialInternal).Right = (VisualObject)value;
		}

		private object GetTop (object instance)
		{
			return (instance as GuiTutorialInternal).Top;
		}

		private void SetTop (object instance, object value)
		{
			(instance as GuiTutorialInternal).Top = (VisualObject)value;
		}

		private object GetBottom (object instance)
		{
			return (instance as GuiTutorialInternal).Bottom;
		}

		private void SetBottom (object instance, object value)
		{
			(instance as GuiTutorialInternal).Bottom = (VisualObject)value;
		}

		private object GetSoundShow (object instance)
		{
			return (instance as GuiTutorialInternal).SoundShow;
		}

		/// <summary>
		/// A sound value must be null or a ResourceSoundEffect. Passing a VisualObject here, for
		/// example, throws InvalidCastException.
		/// </summary>
		private void SetSoundShow (object instance, object value)
		{
			(instance as GuiTutorialInternal).SoundShow = (ResourceSoundEffect)value;
		}

		private object GetSoundHide (object instance)
		{
			return (instance as GuiTutorialInternal).SoundHide;
		}

		private void SetSoundHide (object instance, object value)
		{
			(instance as GuiTutorialInternal).SoundHide = (ResourceSoundEffect)value;
		}
	}
}
