/*
 * Exposes eight members of Platformer.Gui.GuiSellPageInternal by name, covering five value types:
 * UIButton, VisualObject, SpriteItem, UILabel and ResourceSoundEffect. The constructor registers
 * each key with a getter and a setter. The getter applies an as cast to the instance and returns
 * the member as object. The setter casts the value to that member's declared type before assigning
 * it.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerGuiGuiSellPageInternal : ReflectionAccessors
	{
		public AccessorsPlatformerGuiGuiSellPageInternal ()
		{
			AddAccessor("BtnClose", GetBtnClose, SetBtnClose);
			// Available and NotAvailable both take VisualObject, so the same kind of value passes
			// either setter's cast. The two setters differ only in which member they assign.
			AddAccessor("Available", GetAvailable, SetAvailable);
			AddAccessor("NotAvailable", GetNotAvailable, SetNotAvailable);
			AddAccessor("CurrencyIcon", GetCurrencyIcon, SetCurrencyIcon);
			AddAccessor("PriceLabel", GetPriceLabel, SetPriceLabel);
			AddAccessor("SoundShow", GetSoundShow, SetSoundShow);
			AddAccessor("SoundHide", GetSoundHide, SetSoundHide);
			AddAccessor("SoundBuy", GetSoundBuy, SetSoundBuy);
		}

		/// <summary>
		/// A null instance, or one of another type, becomes null under as, and this member access
		/// then throws NullReferenceException. The same holds for each accessor in the class.
		/// </summary>
		private object GetBtnClose (object instance)
		{
			return (instance as Platformer.Gui.GuiSellPageInternal).BtnClose;
		}

		private void SetBtnClose (object instance, object value)
		{
			(instance as Platformer.Gui.GuiSellPageInternal).BtnClose = (UIButton)value;
		}

		private object GetAvailable (object instance)
		{
			return (instance as Platformer.Gui.GuiSellPageInternal).Available;
		}

		private void SetAvailable (object instance, object value)
		{
			(instance as Platformer.Gui.GuiSellPageInternal).Available = (VisualObject)value;
		}

		private object GetNotAvailable (object instance)
		{
			return (instance as Platformer.Gui.GuiSellPageInternal).NotAvailable;
		}

		private void SetNotAvailable (object instance, object value)
		{
			(instance as Platformer.Gui.GuiSellPageInternal).NotAvailable = (VisualObject)value;
		}

		private object GetCurrencyIcon (object instance)
		{
			return (instance as Platformer.Gui.GuiSellPageInternal).CurrencyIcon;
		}

		/// <summary>
		/// The value must be a SpriteItem. Otherwise the cast throws InvalidCastException and
		/// CurrencyIcon keeps its previous value.
		/// </summary>
		private void SetCurrencyIcon (object instance, object value)
		{
			(instance as Platformer.Gui.GuiSellPageInternal).CurrencyIcon = (SpriteItem)value;
		}

		private object GetPriceLabel (object instance)
		{
			return (instance as Platformer.Gui.GuiSellPageInternal).PriceLabel;
		}

		private void SetPriceLabel (object instance, object value)
		{
			(instance as Platformer.Gui.GuiSellPageInternal).PriceLabel = (UILabel)value;
		}

		private object GetSoundShow (object instance)
		{
			return (instance as Platformer.Gui.GuiSellPageInternal).SoundShow;
		}

		private void SetSoundShow (object instance, object value)
		{
			(instance as Platformer.Gui.GuiSellPageInternal).SoundShow = (ResourceSoundEffect)value;
		}

		private object GetSoundHide (object instance)
		{
			return (instance as Platformer.Gui.GuiSellPageInternal).SoundHide;
		}

		private void SetSoundHide (object instance, object value)
		{
			(instance as Platformer.Gui.GuiSellPageInternal).SoundHide = (ResourceSoundEffect)value;
		}

		private object GetSoundBuy (object instance)
		{
			return (instance as Platformer.Gui.GuiSellPageInternal).SoundBuy;
		}

		/// <summary>
		/// SoundBuy is the only sound key here besides show and hide, and it uses the same
		/// ResourceSoundEffect cast.
		/// </summary>
		private void SetSoundBuy (object instance, object value)
		{
			(instance as Platformer.Gui.GuiSellPageInternal).SoundBuy = (ResourceSoundEffect)value;
		}
	}
}
