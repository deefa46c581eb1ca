/*
 * Registers InternalOptions and GridIndex on Platformer.Gui.Promocode.GuiPromocodeTileShared for
 * reading and writing by name.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Behaviors;

namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerGuiPromocodeGuiPromocodeTileShared : ReflectionAccessors
	{
	    public AccessorsPlatformerGuiPromocodeGuiPromocodeTileShared()
	    {
            AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
            AddAccessor("GridIndex", GetGridIndex, SetGridIndex);
	    }
	
        private object GetInternalOptions(object instance)
        {
            return (instance as Platformer.Gui.Promocode.GuiPromocodeTileShared).InternalOptions;
        }

        /// <summary>
        /// InternalOptions takes a GuiPromocodeTileInternal, whose Label member the
        /// GuiPromocodeTileInternal accessor class covers.
        /// </summary>
        private void SetInternalOptions(object instance, object value)
        {
            (instance as Platformer.Gui.Promocode.GuiPromocodeTileShared).InternalOptions = (Platformer.Gui.Promocode.GuiPromocodeTileInternal) value;
        }
        private object GetGridIndex(object instance)
        {
            return (instance as Platformer.Gui.Promocode.GuiPromocodeTileShared).GridIndex;
        }

        /// <summary>
        /// GridIndex is unboxed as Int32, as in the grid-bounds accessor: a boxed 2 sets 2, but a
        /// boxed Int64 2 or null throws.
        /// </summary>
        private void SetGridIndex(object instance, object value)
        {
            (instance as Platformer.Gui.Promocode.GuiPromocodeTileShared).GridIndex = (Int32) value;
        }
	}
}
