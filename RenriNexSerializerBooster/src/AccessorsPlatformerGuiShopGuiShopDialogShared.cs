/*
 * Exposes two properties of GuiShopDialogShared by name: InternalOptions, which holds a
 * GuiShopDialogInternal, and OnShow, which holds an Event. The constructor registers both getter
 * and setter pairs with the inherited AddAccessor. Each method converts the untyped instance with
 * as, so an instance of the wrong type surfaces as NullReferenceException.
 */
#region using


using RenriNex;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Interfaces;
using RenriNex.Objects.Models.Resources;

using Platformer;
using Platformer.Gui.Shop;

#endregion

namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerGuiShopGuiShopDialogShared : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsPlatformerGuiShopGuiShopDialogShared()
		{
			this.AddAccessor("InternalOptions", this.GetInternalOptions, this.SetInternalOptions);
			this.AddAccessor("OnShow", this.GetOnShow, this.SetOnShow);
		}

		private object GetInternalOptions(object instance)
		{
			return (instance as GuiShopDialogShared).InternalOptions;
		}
		/// <summary>
		/// Assigning a value of another type throws InvalidCastException, and null clears the
		/// reference.
		/// </summary>
		private void SetInternalOptions(object instance, object value)
		{
			(instance as GuiShopDialogShared).InternalOptions = (GuiShopDialogInternal)value;
		}

		private object GetOnShow(object instance)
		{
			return (instance as GuiShopDialogShared).OnShow;
		}
		private void SetOnShow(object instance, object value)
		{
			(instance as GuiShopDialogShared).OnShow = (Event)value;
		}
	}
}
