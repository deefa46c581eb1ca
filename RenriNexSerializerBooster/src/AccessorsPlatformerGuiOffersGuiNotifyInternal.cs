/*
 * Maps six member names of Platformer.Gui.Offers.GuiNotifyInternal to getter and setter pairs for
 * the serializer. Getters cast the target with as and hand back the member as object. Setters cast
 * the incoming value to the member's declared type and assign it. Because as yields null for a
 * target of the wrong type, every accessor here throws NullReferenceException on such a target
 * rather than returning a default.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Behaviors;

namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerGuiOffersGuiNotifyInternal : ReflectionAccessors
	{
	    public AccessorsPlatformerGuiOffersGuiNotifyInternal()
	    {
            AddAccessor("TitleLabel", GetTitleLabel, SetTitleLabel);
            AddAccessor("TimeoutLabel", GetTimeoutLabel, SetTimeoutLabel);
            AddAccessor("TimeoutFrame", GetTimeoutFrame, SetTimeoutFrame);
            AddAccessor("Icon", GetIcon, SetIcon);
            AddAccessor("SoundClick", GetSoundClick, SetSoundClick);
            AddAccessor("Button", GetButton, SetButton);
	    }
	
        private object GetTitleLabel(object instance)
        {
            return (instance as Platformer.Gui.Offers.GuiNotifyInternal).TitleLabel;
        }

        /// <summary>
        /// TitleLabel and TimeoutLabel both take UILabel, so the name string alone decides which
        /// label a value lands in.
        /// </summary>
        private void SetTitleLabel(object instance, object value)
        {
            (instance as Platformer.Gui.Offers.GuiNotifyInternal).TitleLabel = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel) value;
        }
        private object GetTimeoutLabel(object instance)
        {
            return (instance as Platformer.Gui.Offers.GuiNotifyInternal).TimeoutLabel;
        }

        private void SetTimeoutLabel(object instance, object value)
        {
            (instance as Platformer.Gui.Offers.GuiNotifyInternal).TimeoutLabel = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel) value;
        }
        private object GetTimeoutFrame(object instance)
        {
            return (instance as Platformer.Gui.Offers.GuiNotifyInternal).TimeoutFrame;
        }

        /// <summary>
        /// TimeoutFrame is cast to the broader VisualObject, so any object of that type or of a
        /// type derived from it is accepted.
        /// </summary>
        private void SetTimeoutFrame(object instance, object value)
        {
            (instance as Platformer.Gui.Offers.GuiNotifyInternal).TimeoutFrame = (RenriNex.Objects.Models.Abstracts.VisualObject) value;
        }
        private object GetIcon(object instance)
        {
            return (instance as Platformer.Gui.Offers.GuiNotifyInternal).Icon;
        }

        /// <summary>
        /// Icon needs a MeshSpriteItem; the cast throws InvalidCastException for other visual
        /// objects unless they derive from it.
        /// </summary>
        private void SetIcon(object instance, object value)
        {
            (instance as Platformer.Gui.Offers.GuiNotifyInternal).Icon = (RenriNex.Objects.Models.Entities.MeshSpriteItem) value;
        }
        private object GetSoundClick(object instance)
        {
            return (instance as Platformer.Gui.Offers.GuiNotifyInternal).SoundClick;
        }

        private void SetSoundClick(object instance, object value)
        {
            (instance as Platformer.Gui.Offers.GuiNotifyInternal).SoundClick = (RenriNex.Objects.Models.Resources.ResourceSoundEffect) value;
        }
        private object GetButton(object instance)
        {
            return (instance as Platformer.Gui.Offers.GuiNotifyInternal).Button;
        }

        /// <summary>
        /// Button is the one UIButton member in this set; a null value passes the cast and is
        /// stored as null.
        /// </summary>
        private void SetButton(object instance, object value)
        {
            (instance as Platformer.Gui.Offers.GuiNotifyInternal).Button = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton) value;
        }
	}
}
