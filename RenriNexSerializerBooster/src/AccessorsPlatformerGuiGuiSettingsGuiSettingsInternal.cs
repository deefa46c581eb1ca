/*
 * Gives the serializer read and write access by name to twelve members of
 * Platformer.Gui.GuiSettings.GuiSettingsInternal, using direct member access instead of
 * reflection. The constructor hands AddAccessor, inherited from ReflectionAccessors, one member
 * name with a matching getter and setter for each member. Every getter takes the target as object,
 * casts it with as, and returns the member as object. Every setter casts the incoming value to the
 * member's declared type before assigning it, so a value of the wrong type is rejected at the
 * cast.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Behaviors;

namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerGuiGuiSettingsGuiSettingsInternal : ReflectionAccessors
	{
	    /// <summary>
	    /// Each name string matches the member its pair reads and writes, so renaming a member on
	    /// GuiSettingsInternal means changing its string, getter and setter together.
	    /// </summary>
	    public AccessorsPlatformerGuiGuiSettingsGuiSettingsInternal()
	    {
            AddAccessor("CloseButton", GetCloseButton, SetCloseButton);
            AddAccessor("SoundSlider", GetSoundSlider, SetSoundSlider);
            AddAccessor("MusicSlider", GetMusicSlider, SetMusicSlider);
            AddAccessor("VkButton", GetVkButton, SetVkButton);
            AddAccessor("GsButton", GetGsButton, SetGsButton);
            // PostEffectsEnabled is written through a UIButton cast, so the value handed to its
            // setter must be a UIButton or null.
            AddAccessor("PostEffectsEnabled", GetPostEffectsEnabled, SetPostEffectsEnabled);
            AddAccessor("SoundShow", GetSoundShow, SetSoundShow);
            AddAccessor("SoundHide", GetSoundHide, SetSoundHide);
            AddAccessor("SignedInText", GetSignedInText, SetSignedInText);
            AddAccessor("SignedOutText", GetSignedOutText, SetSignedOutText);
            AddAccessor("OnText", GetOnText, SetOnText);
            AddAccessor("OffText", GetOffText, SetOffText);
	    }
	
        /// <summary>
        /// With as, an instance that is not a GuiSettingsInternal becomes null, and reading
        /// CloseButton then throws NullReferenceException; every getter and setter in this class
        /// behaves the same way.
        /// </summary>
        private object GetCloseButton(object instance)
        {
            return (instance as Platformer.Gui.GuiSettings.GuiSettingsInternal).CloseButton;
        }

        /// <summary>
        /// The explicit cast lets null through but throws InvalidCastException for any object that
        /// is not a UIButton, before anything is assigned.
        /// </summary>
        private void SetCloseButton(object instance, object value)
        {
            (instance as Platformer.Gui.GuiSettings.GuiSettingsInternal).CloseButton = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton) value;
        }
        private object GetSoundSlider(object instance)
        {
            return (instance as Platformer.Gui.GuiSettings.GuiSettingsInternal).SoundSlider;
        }

        /// <summary>
        /// SoundSlider and MusicSlider share the UISlider type, so a value meant for one passes the
        /// other's cast as well; only the registered name decides which member it lands in.
        /// </summary>
        private void SetSoundSlider(object instance, object value)
        {
            (instance as Platformer.Gui.GuiSettings.GuiSettingsInternal).SoundSlider = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UISlider) value;
        }
        private object GetMusicSlider(object instance)
        {
            return (instance as Platformer.Gui.GuiSettings.GuiSettingsInternal).MusicSlider;
        }

        private void SetMusicSlider(object instance, object value)
        {
            (instance as Platformer.Gui.GuiSettings.GuiSettingsInternal).MusicSlider = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UISlider) value;
        }
        private object GetVkButton(object instance)
        {
            return (instance as Platformer.Gui.GuiSettings.GuiSettingsInternal).VkButton;
        }

        /// <summary>
        /// VkButton, GsButton and CloseButton all take UIButton values, and the cast in each setter
        /// is their only type check.
        /// </summary>
        private void SetVkButton(object instance, object value)
        {
            (instance as Platformer.Gui.GuiSettings.GuiSettingsInternal).VkButton = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton) value;
        }
        private object GetGsButton(object instance)
        {
            return (instance as Platformer.Gui.GuiSettings.GuiSettingsInternal).GsButton;
        }

        private void SetGsButton(object instance, object value)
        {
            (instance as Platformer.Gui.GuiSettings.GuiSettingsInternal).GsButton = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton) value;
        }
        private object GetPostEffectsEnabled(object instance)
        {
            return (instance as Platformer.Gui.GuiSettings.GuiSettingsInternal).PostEffectsEnabled;
        }

        private void SetPostEffectsEnabled(object instance, object value)
        {
            (instance as Platformer.Gui.GuiSettings.GuiSettingsInternal).PostEffectsEnabled = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton) value;
        }
        private object GetSoundShow(object instance)
        {
            return (instance as Platformer.Gui.GuiSettings.GuiSettingsInternal).SoundShow;
        }

        /// <summary>
        /// SoundShow and SoundHide take ResourceSoundEffect values; a ResourceText handed here
        /// fails the cast and is not converted.
        /// </summary>
        private void SetSoundShow(object instance, object value)
        {
            (instance as Platformer.Gui.GuiSettings.GuiSettingsInternal).SoundShow = (RenriNex.Objects.Models.Resources.ResourceSoundEffect) value;
        }
        private object GetSoundHide(object instance)
        {
            return (instance as Platformer.Gui.GuiSettings.GuiSettingsInternal).SoundHide;
        }

        private void SetSoundHide(object instance, object value)
        {
            (instance as Platformer.Gui.GuiSettings.GuiSettingsInternal).SoundHide = (RenriNex.Objects.Models.Resources.ResourceSoundEffect) value;
        }
        private object GetSignedInText(object instance)
        {
            return (instance as Platformer.Gui.GuiSettings.GuiSettingsInternal).SignedInText;
        }

        /// <summary>
        /// SignedInText, SignedOutText, OnText and OffText all hold ResourceText, so each of their
        /// setters applies the same cast.
        /// </summary>
        private void SetSignedInText(object instance, object value)
        {
            (instance as Platformer.Gui.GuiSettings.GuiSettingsInternal).SignedInText = (RenriNex.Objects.Models.Resources.ResourceText) value;
        }
        private object GetSignedOutText(object instance)
        {
            return (instance as Platformer.Gui.GuiSettings.GuiSettingsInternal).SignedOutText;
        }

        private void SetSignedOutText(object instance, object value)
        {
            (instance as Platformer.Gui.GuiSettings.GuiSettingsInternal).SignedOutText = (RenriNex.Objects.Models.Resources.ResourceText) value;
        }
        private object GetOnText(object instance)
        {
            return (instance as Platformer.Gui.GuiSettings.GuiSettingsInternal).OnText;
        }

        private void SetOnText(object instance, object value)
        {
            (instance as Platformer.Gui.GuiSettings.GuiSettingsInternal).OnText = (RenriNex.Objects.Models.Resources.ResourceText) value;
        }
        private object GetOffText(object instance)
        {
            return (instance as Platformer.Gui.GuiSettings.GuiSettingsInternal).OffText;
        }

        private void SetOffText(object instance, object value)
        {
            (instance as Platformer.Gui.GuiSettings.GuiSettingsInternal).OffText = (RenriNex.Objects.Models.Resources.ResourceText) value;
        }
	}
}
