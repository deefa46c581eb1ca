/*
 * Registers the key ItemType with a getter and setter over Platformer.Gui.GameGuiItemShared, for
 * use through the ReflectionAccessors base.
 */
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerGuiGameGuiItemShared : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerGuiGameGuiItemShared()
        {
            AddAccessor("ItemType",GetItemType,SetItemType);

        }

        private object GetItemType(object instance)
        {
            return (instance as Platformer.Gui.GameGuiItemShared).ItemType;
        }
        /// <summary>
        /// The value is unboxed to GuiItemType, so a null value throws NullReferenceException
        /// instead of being stored, and an unrelated boxed type throws InvalidCastException.
        /// </summary>
        private void SetItemType(object instance, object value)
        {
            (instance as Platformer.Gui.GameGuiItemShared).ItemType = (Platformer.Gui.GuiItemType)value;
        }

    }
}
