/*
 * Exposes four members of GuiGamePotionsControlInternal, a float Timeout and three sound effects,
 * as named getter and setter pairs registered in the constructor. Getters return the member
 * through a direct read on the cast instance. Setters cast the incoming object to the member type
 * before assigning, so a value is only stored if it passes that cast.
 */
namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerGuiGuiGamePotionsControlInternal : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerGuiGuiGamePotionsControlInternal()
        {
            this.AddAccessor("Timeout", GetTimeout, SetTimeout);
            this.AddAccessor("SoundShow", GetSoundShow, SetSoundShow);
            this.AddAccessor("SoundSlotPressed", GetSoundSlotPressed, SetSoundSlotPressed);
            this.AddAccessor("SoundSwap", GetSoundSwap, SetSoundSwap);
        }

        /// <summary>
        /// Timeout is a float, so the getter boxes it into a new object on each call.
        /// </summary>
        object GetTimeout(object instance)
        {
            return (instance as global::Platformer.Gui.GuiGamePotionsControlInternal).@Timeout;
        }

        /// <summary>
        /// The unboxing cast needs a boxed float. A boxed double such as 2.5 or a boxed int throws
        /// InvalidCastException, so callers must supply 2.5f.
        /// </summary>
        void SetTimeout(object instance, object value)
        {
            (instance as global::Platformer.Gui.GuiGamePotionsControlInternal).@Timeout = (float)value;
        }

        object GetSoundShow(object instance)
        {
            return (instance as global::Platformer.Gui.GuiGamePotionsControlInternal).@SoundShow;
        }

        void SetSoundShow(object instance, object value)
        {
            (instance as global::Platformer.Gui.GuiGamePotionsControlInternal).@SoundShow = (global::RenriNex.Objects.Models.Resources.ResourceSoundEffect)value;
        }

        object GetSoundSlotPressed(object instance)
        {
            return (instance as global::Platformer.Gui.GuiGamePotionsControlInternal).@SoundSlotPressed;
        }

        void SetSoundSlotPressed(object instance, object value)
        {
            (instance as global::Platformer.Gui.GuiGamePotionsControlInternal).@SoundSlotPressed = (global::RenriNex.Objects.Models.Resources.ResourceSoundEffect)value;
        }

        object GetSoundSwap(object instance)
        {
            return (instance as global::Platformer.Gui.GuiGamePotionsControlInternal).@SoundSwap;
        }

        void SetSoundSwap(object instance, object value)
        {
            (instance as global::Platformer.Gui.GuiGamePotionsControlInternal).@SoundSwap = (global::RenriNex.Objects.Models.Resources.ResourceSoundEffect)value;
        }
    }
}
