/*
 * Exposes four members of Platformer.Gui.GuiRateInternal by name: two buttons cast as UIButton and
 * two sound effects cast as ResourceSoundEffect. Each getter applies an as cast to the instance
 * and returns the member as object. Each setter casts the value to the member's type before
 * assigning it.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerGuiGuiRateInternal : ReflectionAccessors
	{
		public AccessorsPlatformerGuiGuiRateInternal ()
		{
			AddAccessor("BtnClose", GetBtnClose, SetBtnClose);
			AddAccessor("BtnRate", GetBtnRate, SetBtnRate);
			AddAccessor("SoundShow", GetSoundShow, SetSoundShow);
			AddAccessor("SoundHide", GetSoundHide, SetSoundHide);
		}

		/// <summary>
		/// The keys BtnClose, SoundShow and SoundHide also appear in other accessor classes. Each
		/// class casts only to its own instance type, so the same key is bound to a different
		/// member in each class.
		/// </summary>
		private object GetBtnClose (object instance)
		{
			return (instance as Platformer.Gui.GuiRateInternal).BtnClose;
		}

		private void SetBtnClose (object instance, object value)
		{
			(instance as Platformer.Gui.GuiRateInternal).BtnClose = (UIButton)value;
		}

		private object GetBtnRate (object instance)
		{
			return (instance as Platformer.Gui.GuiRateInternal).BtnRate;
		}

		private void SetBtnRate (object instance, object value)
		{
			(instance as Platformer.Gui.GuiRateInternal).BtnRate = (UIButton)value;
		}

		private object GetSoundShow (object instance)
		{
			return (instance as Platformer.Gui.GuiRateInternal).SoundShow;
		}

		private void SetSoundShow (object instance, object value)
		{
			(instance as Platformer.Gui.GuiRateInternal).SoundShow = (ResourceSoundEffect)value;
		}

		private object GetSoundHide (object instance)
		{
			return (instance as Platformer.Gui.GuiRateInternal).SoundHide;
		}

		private void SetSoundHide (object instance, object value)
		{
			(instance as Platformer.Gui.GuiRateInternal).SoundHide = (ResourceSoundEffect)value;
		}
	}
}
