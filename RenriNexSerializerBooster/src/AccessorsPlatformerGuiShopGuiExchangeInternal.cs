/*
 * Pairs each of nine property names of GuiExchangeInternal with a getter and a setter that read or
 * write that property through object-typed arguments. A caller holding only a name and an untyped
 * instance can reach the two labels, four buttons and three sound resources by direct compiled
 * property access. The constructor hands every pair to AddAccessor from the ReflectionAccessors
 * base. No state is kept here; all data lives on the instance passed in.
 */
#region using


using RenriNex;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Interfaces;
using RenriNex.Objects.Models.Resources;

using Platformer;
using Platformer.Gui.Shop;

#endregion

namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerGuiShopGuiExchangeInternal : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsPlatformerGuiShopGuiExchangeInternal()
		{
			// The string key is tied to its methods only by this call, so renaming the Gold
			// property on GuiExchangeInternal leaves this key as it is until it is edited by hand.
			this.AddAccessor("Gold", this.GetGold, this.SetGold);
			this.AddAccessor("Bronze", this.GetBronze, this.SetBronze);
			this.AddAccessor("Plus", this.GetPlus, this.SetPlus);
			this.AddAccessor("Minus", this.GetMinus, this.SetMinus);
			this.AddAccessor("Apply", this.GetApply, this.SetApply);
			this.AddAccessor("Close", this.GetClose, this.SetClose);
			this.AddAccessor("SoundExchange", this.GetSoundExchange, this.SetSoundExchange);
			this.AddAccessor("SoundShow", this.GetSoundShow, this.SetSoundShow);
			this.AddAccessor("SoundHide", this.GetSoundHide, this.SetSoundHide);
		}

		private object GetGold(object instance)
		{
			// The as cast yields null for a null instance or one of another type, so the read then
			// fails with NullReferenceException rather than InvalidCastException.
			return (instance as GuiExchangeInternal).Gold;
		}
		/// <summary>
		/// A null value is stored as null, while a value that is not a UILabel throws
		/// InvalidCastException from the explicit cast.
		/// </summary>
		private void SetGold(object instance, object value)
		{
			(instance as GuiExchangeInternal).Gold = (UILabel)value;
		}

		private object GetBronze(object instance)
		{
			return (instance as GuiExchangeInternal).Bronze;
		}
		private void SetBronze(object instance, object value)
		{
			(instance as GuiExchangeInternal).Bronze = (UILabel)value;
		}

		private object GetPlus(object instance)
		{
			return (instance as GuiExchangeInternal).Plus;
		}
		private void SetPlus(object instance, object value)
		{
			(instance as GuiExchangeInternal).Plus = (UIButton)value;
		}

		private object GetMinus(object instance)
		{
			return (instance as GuiExchangeInternal).Minus;
		}
		private void SetMinus(object instance, object value)
		{
			(instance as GuiExchangeInternal).Minus = (UIButton)value;
		}

		private object GetApply(object instance)
		{
			return (instance as GuiExchangeInternal).Apply;
		}
		private void SetApply(object instance, object value)
		{
			(instance as GuiExchangeInternal).Apply = (UIButton)value;
		}

		private object GetClose(object instance)
		{
			return (instance as GuiExchangeInternal).Close;
		}
		private void SetClose(object instance, object value)
		{
			(instance as GuiExchangeInternal).Close = (UIButton)value;
		}

		private object GetSoundExchange(object instance)
		{
			return (instance as GuiExchangeInternal).SoundExchange;
		}
		/// <summary>
		/// Each sound setter follows the same rule: the value must be a ResourceSoundEffect or
		/// null, or the cast throws.
		/// </summary>
		private void SetSoundExchange(object instance, object value)
		{
			(instance as GuiExchangeInternal).SoundExchange = (ResourceSoundEffect)value;
		}

		private object GetSoundShow(object instance)
		{
			return (instance as GuiExchangeInternal).SoundShow;
		}
		private void SetSoundShow(object instance, object value)
		{
			(instance as GuiExchangeInternal).SoundShow = (ResourceSoundEffect)value;
		}

		private object GetSoundHide(object instance)
		{
			return (instance as GuiExchangeInternal).SoundHide;
		}
		private void SetSoundHide(object instance, object value)
		{
			(instance as GuiExchangeInternal).SoundHide = (ResourceSoundEffect)value;
		}
	}
}
