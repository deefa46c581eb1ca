/*
 * Lets the ReflectionAccessors base get and set the Ring property of
 * Platformer.Gui.ComboHintInternal under the key Ring, casting the value to Mesh2D on write.
 */
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerGuiComboHintInternal : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerGuiComboHintInternal()
        {
            AddAccessor("Ring",GetRing,SetRing);

        }

        private object GetRing(object instance)
        {
            return (instance as Platformer.Gui.ComboHintInternal).Ring;
        }
        private void SetRing(object instance, object value)
        {
            (instance as Platformer.Gui.ComboHintInternal).Ring = (RenriNex.Objects.Models.Entities.Mesh2D)value;
        }

    }
}
