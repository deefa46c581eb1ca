/*
 * Registers a single name-keyed accessor, InternalOptions, for GuiExchangeShared, binding it at
 * construction to the GetInternalOptions and SetInternalOptions methods of this partial class.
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
	public partial class AccessorsPlatformerGuiShopGuiExchangeShared : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsPlatformerGuiShopGuiExchangeShared()
		{
			this.AddAccessor("InternalOptions", this.GetInternalOptions, this.SetInternalOptions);
		}
	}
}
