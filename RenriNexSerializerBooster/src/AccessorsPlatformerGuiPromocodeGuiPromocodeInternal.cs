/*
 * Gives the serializer access by name to six members of
 * Platformer.Gui.Promocode.GuiPromocodeInternal: two UIButton members and four ResourceSoundEffect
 * members. Each getter casts the target with as and returns the member as object. Each setter
 * casts the value to the member's type and assigns it. A target that is not a GuiPromocodeInternal
 * becomes null under as, so any of these accessors then throws NullReferenceException.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Behaviors;

namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerGuiPromocodeGuiPromocodeInternal : ReflectionAccessors
	{
	    /// <summary>
	    /// The four sound names share one type, so only the strings keep SoundSlotSelected,
	    /// SoundShow, SoundHide and SoundApply apart; swapping two strings would compile and swap
	    /// the stored sounds.
	    /// </summary>
	    public AccessorsPlatformerGuiPromocodeGuiPromocodeInternal()
	    {
            AddAccessor("BtnClose", GetBtnClose, SetBtnClose);
            AddAccessor("BtnApply", GetBtnApply, SetBtnApply);
            AddAccessor("SoundSlotSelected", GetSoundSlotSelected, SetSoundSlotSelected);
            AddAccessor("SoundShow", GetSoundShow, SetSoundShow);
            AddAccessor("SoundHide", GetSoundHide, SetSoundHide);
            AddAccessor("SoundApply", GetSoundApply, SetSoundApply);
	    }
	
        private object GetBtnClose(object instance)
        {
            return (instance as Platformer.Gui.Promocode.GuiPromocodeInternal).BtnClose;
        }

        /// <summary>
        /// BtnClose and BtnApply each take a UIButton; null passes the cast and is stored, while
        /// any other type throws InvalidCastException.
        /// </summary>
        private void SetBtnClose(object instance, object value)
        {
            (instance as Platformer.Gui.Promocode.GuiPromocodeInternal).BtnClose = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton) value;
        }
        private object GetBtnApply(object instance)
        {
            return (instance as Platformer.Gui.Promocode.GuiPromocodeInternal).BtnApply;
        }

        private void SetBtnApply(object instance, object value)
        {
            (instance as Platformer.Gui.Promocode.GuiPromocodeInternal).BtnApply = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton) value;
        }
        /// <summary>
        /// Each getter returns whatever the member holds, so an unset sound comes back as null.
        /// </summary>
        private object GetSoundSlotSelected(object instance)
        {
            return (instance as Platformer.Gui.Promocode.GuiPromocodeInternal).SoundSlotSelected;
        }

        private void SetSoundSlotSelected(object instance, object value)
        {
            (instance as Platformer.Gui.Promocode.GuiPromocodeInternal).SoundSlotSelected = (RenriNex.Objects.Models.Resources.ResourceSoundEffect) value;
        }
        private object GetSoundShow(object instance)
        {
            return (instance as Platformer.Gui.Promocode.GuiPromocodeInternal).SoundShow;
        }

        private void SetSoundShow(object instance, object value)
        {
            (instance as Platformer.Gui.Promocode.GuiPromocodeInternal).SoundShow = (RenriNex.Objects.Models.Resources.ResourceSoundEffect) value;
        }
        private object GetSoundHide(object instance)
        {
            return (instance as Platformer.Gui.Promocode.GuiPromocodeInternal).SoundHide;
        }

        private void SetSoundHide(object instance, object value)
        {
            (instance as Platformer.Gui.Promocode.GuiPromocodeInternal).SoundHide = (RenriNex.Objects.Models.Resources.ResourceSoundEffect) value;
        }
        private object GetSoundApply(object instance)
        {
            return (instance as Platformer.Gui.Promocode.GuiPromocodeInternal).SoundApply;
        }

        private void SetSoundApply(object instance, object value)
        {
            (instance as Platformer.Gui.Promocode.GuiPromocodeInternal).SoundApply = (RenriNex.Objects.Models.Resources.ResourceSoundEffect) value;
        }
	}
}
