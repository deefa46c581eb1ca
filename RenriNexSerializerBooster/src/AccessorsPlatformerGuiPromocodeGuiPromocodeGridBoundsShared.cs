/*
 * Exposes the single Int32 member GridIndex of
 * Platformer.Gui.Promocode.GuiPromocodeGridBoundsShared by name.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Behaviors;

namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerGuiPromocodeGuiPromocodeGridBoundsShared : ReflectionAccessors
	{
	    public AccessorsPlatformerGuiPromocodeGuiPromocodeGridBoundsShared()
	    {
            AddAccessor("GridIndex", GetGridIndex, SetGridIndex);
	    }
	
        /// <summary>
        /// The int is boxed when returned as object.
        /// </summary>
        private object GetGridIndex(object instance)
        {
            return (instance as Platformer.Gui.Promocode.GuiPromocodeGridBoundsShared).GridIndex;
        }

        /// <summary>
        /// The value must be a boxed Int32; a boxed Int64 or null throws instead of being
        /// converted.
        /// </summary>
        private void SetGridIndex(object instance, object value)
        {
            (instance as Platformer.Gui.Promocode.GuiPromocodeGridBoundsShared).GridIndex = (Int32) value;
        }
	}
}
