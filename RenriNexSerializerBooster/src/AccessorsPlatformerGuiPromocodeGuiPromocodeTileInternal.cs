/*
 * Exposes the one UILabel member Label of Platformer.Gui.Promocode.GuiPromocodeTileInternal to the
 * serializer by name.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Behaviors;

namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerGuiPromocodeGuiPromocodeTileInternal : ReflectionAccessors
	{
	    public AccessorsPlatformerGuiPromocodeGuiPromocodeTileInternal()
	    {
            AddAccessor("Label", GetLabel, SetLabel);
	    }
	
        private object GetLabel(object instance)
        {
            return (instance as Platformer.Gui.Promocode.GuiPromocodeTileInternal).Label;
        }

        /// <summary>
        /// The value must be a UILabel or null; anything else throws InvalidCastException before
        /// Label is touched.
        /// </summary>
        private void SetLabel(object instance, object value)
        {
            (instance as Platformer.Gui.Promocode.GuiPromocodeTileInternal).Label = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel) value;
        }
	}
}
