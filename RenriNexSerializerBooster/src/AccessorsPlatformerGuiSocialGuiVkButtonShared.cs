/*
 * Lets the serializer get and set six members of Platformer.Gui.Social.GuiVkButtonShared by name:
 * a Mode, a String, three ResourceText members and a sound effect. The constructor pairs each name
 * with a getter and a setter. The getter casts the target with as and returns the member as
 * object. The setter casts the value to the member's type before assigning it. A target of another
 * type becomes null under as, so these accessors then throw NullReferenceException.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Behaviors;

namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerGuiSocialGuiVkButtonShared : ReflectionAccessors
	{
	    public AccessorsPlatformerGuiSocialGuiVkButtonShared()
	    {
            AddAccessor("Mode", GetMode, SetMode);
            AddAccessor("ButtonBasis", GetButtonBasis, SetButtonBasis);
            AddAccessor("Join", GetJoin, SetJoin);
            AddAccessor("Invite", GetInvite, SetInvite);
            AddAccessor("JoinGroup", GetJoinGroup, SetJoinGroup);
            AddAccessor("SoundClick", GetSoundClick, SetSoundClick);
	    }
	
        private object GetMode(object instance)
        {
            return (instance as Platformer.Gui.Social.GuiVkButtonShared).Mode;
        }

        /// <summary>
        /// Mode is typed GuiVkButtonMode, the same type GuiVkCheckMarkShared uses for its Mode, so
        /// a value read from one passes the other's cast.
        /// </summary>
        private void SetMode(object instance, object value)
        {
            (instance as Platformer.Gui.Social.GuiVkButtonShared).Mode = (Platformer.Gui.Social.GuiVkButtonMode) value;
        }
        private object GetButtonBasis(object instance)
        {
            return (instance as Platformer.Gui.Social.GuiVkButtonShared).ButtonBasis;
        }

        /// <summary>
        /// ButtonBasis is a String; null is accepted and stored, and a non-string value throws
        /// InvalidCastException.
        /// </summary>
        private void SetButtonBasis(object instance, object value)
        {
            (instance as Platformer.Gui.Social.GuiVkButtonShared).ButtonBasis = (String) value;
        }
        private object GetJoin(object instance)
        {
            return (instance as Platformer.Gui.Social.GuiVkButtonShared).Join;
        }

        /// <summary>
        /// Join, Invite and JoinGroup all hold ResourceText, so only the registered name decides
        /// which one a value is written to.
        /// </summary>
        private void SetJoin(object instance, object value)
        {
            (instance as Platformer.Gui.Social.GuiVkButtonShared).Join = (RenriNex.Objects.Models.Resources.ResourceText) value;
        }
        private object GetInvite(object instance)
        {
            return (instance as Platformer.Gui.Social.GuiVkButtonShared).Invite;
        }

        private void SetInvite(object instance, object value)
        {
            (instance as Platformer.Gui.Social.GuiVkButtonShared).Invite = (RenriNex.Objects.Models.Resources.ResourceText) value;
        }
        private object GetJoinGroup(object instance)
        {
            return (instance as Platformer.Gui.Social.GuiVkButtonShared).JoinGroup;
        }

        private void SetJoinGroup(object instance, object value)
        {
            (instance as Platformer.Gui.Social.GuiVkButtonShared).JoinGroup = (RenriNex.Objects.Models.Resources.ResourceText) value;
        }
        private object GetSoundClick(object instance)
        {
            return (instance as Platformer.Gui.Social.GuiVkButtonShared).SoundClick;
        }

        private void SetSoundClick(object instance, object value)
        {
            (instance as Platformer.Gui.Social.GuiVkButtonShared).SoundClick = (RenriNex.Objects.Models.Resources.ResourceSoundEffect) value;
        }
	}
}
