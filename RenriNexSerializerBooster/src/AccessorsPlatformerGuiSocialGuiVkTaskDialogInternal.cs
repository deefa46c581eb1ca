/*
 * Gives the serializer access by name to seven members of
 * Platformer.Gui.Social.GuiVkTaskDialogInternal: two UIButton members, a UILabel, a ResourceText
 * and three ResourceSoundEffect members. For each member, the constructor pairs the name with a
 * getter and a setter. The getter casts the target with as and returns the member as object. The
 * setter casts the value to the member's type and assigns it. Because as returns null for a target
 * of another type, any of these accessors throws NullReferenceException on such a target.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Behaviors;

namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerGuiSocialGuiVkTaskDialogInternal : ReflectionAccessors
	{
	    /// <summary>
	    /// Each string is the exact member name its pair reads and writes, so renaming a member of
	    /// GuiVkTaskDialogInternal means changing the string, the getter and the setter together.
	    /// </summary>
	    public AccessorsPlatformerGuiSocialGuiVkTaskDialogInternal()
	    {
            AddAccessor("BtnClose", GetBtnClose, SetBtnClose);
            AddAccessor("BtnReward", GetBtnReward, SetBtnReward);
            AddAccessor("RewardLabel", GetRewardLabel, SetRewardLabel);
            AddAccessor("RewardText", GetRewardText, SetRewardText);
            AddAccessor("SoundShow", GetSoundShow, SetSoundShow);
            AddAccessor("SoundHide", GetSoundHide, SetSoundHide);
            AddAccessor("SoundReward", GetSoundReward, SetSoundReward);
	    }
	
        private object GetBtnClose(object instance)
        {
            return (instance as Platformer.Gui.Social.GuiVkTaskDialogInternal).BtnClose;
        }

        /// <summary>
        /// BtnClose and BtnReward both take UIButton, so null or any UIButton passes either setter;
        /// anything else throws InvalidCastException.
        /// </summary>
        private void SetBtnClose(object instance, object value)
        {
            (instance as Platformer.Gui.Social.GuiVkTaskDialogInternal).BtnClose = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton) value;
        }
        private object GetBtnReward(object instance)
        {
            return (instance as Platformer.Gui.Social.GuiVkTaskDialogInternal).BtnReward;
        }

        private void SetBtnReward(object instance, object value)
        {
            (instance as Platformer.Gui.Social.GuiVkTaskDialogInternal).BtnReward = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton) value;
        }
        private object GetRewardLabel(object instance)
        {
            return (instance as Platformer.Gui.Social.GuiVkTaskDialogInternal).RewardLabel;
        }

        /// <summary>
        /// RewardLabel is a UILabel control while RewardText is a ResourceText, so each of the two
        /// reward members rejects the other's values at the cast.
        /// </summary>
        private void SetRewardLabel(object instance, object value)
        {
            (instance as Platformer.Gui.Social.GuiVkTaskDialogInternal).RewardLabel = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel) value;
        }
        private object GetRewardText(object instance)
        {
            return (instance as Platformer.Gui.Social.GuiVkTaskDialogInternal).RewardText;
        }

        private void SetRewardText(object instance, object value)
        {
            (instance as Platformer.Gui.Social.GuiVkTaskDialogInternal).RewardText = (RenriNex.Objects.Models.Resources.ResourceText) value;
        }
        private object GetSoundShow(object instance)
        {
            return (instance as Platformer.Gui.Social.GuiVkTaskDialogInternal).SoundShow;
        }

        /// <summary>
        /// SoundShow, SoundHide and SoundReward share the ResourceSoundEffect type, so only the
        /// registered names keep them apart.
        /// </summary>
        private void SetSoundShow(object instance, object value)
        {
            (instance as Platformer.Gui.Social.GuiVkTaskDialogInternal).SoundShow = (RenriNex.Objects.Models.Resources.ResourceSoundEffect) value;
        }
        private object GetSoundHide(object instance)
        {
            return (instance as Platformer.Gui.Social.GuiVkTaskDialogInternal).SoundHide;
        }

        private void SetSoundHide(object instance, object value)
        {
            (instance as Platformer.Gui.Social.GuiVkTaskDialogInternal).SoundHide = (RenriNex.Objects.Models.Resources.ResourceSoundEffect) value;
        }
        private object GetSoundReward(object instance)
        {
            return (instance as Platformer.Gui.Social.GuiVkTaskDialogInternal).SoundReward;
        }

        private void SetSoundReward(object instance, object value)
        {
            (instance as Platformer.Gui.Social.GuiVkTaskDialogInternal).SoundReward = (RenriNex.Objects.Models.Resources.ResourceSoundEffect) value;
        }
	}
}
