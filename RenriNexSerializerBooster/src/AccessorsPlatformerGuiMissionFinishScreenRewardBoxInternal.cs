/*
 * Lets the serializer read and write four members of
 * Platformer.Gui.MissionFinishScreen.RewardBoxInternal by name. The constructor registers each
 * name with a getter and a setter. The getter casts the object with as and returns the member. The
 * setter casts the incoming value to the member's type and assigns it. A target of another type
 * becomes null under as, so any accessor here then throws NullReferenceException.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Behaviors;

namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerGuiMissionFinishScreenRewardBoxInternal : ReflectionAccessors
	{
	    public AccessorsPlatformerGuiMissionFinishScreenRewardBoxInternal()
	    {
            AddAccessor("SlotsBounds", GetSlotsBounds, SetSlotsBounds);
            AddAccessor("Title", GetTitle, SetTitle);
            AddAccessor("Ok", GetOk, SetOk);
            AddAccessor("PathToResourceMeshes", GetPathToResourceMeshes, SetPathToResourceMeshes);
	    }
	
        private object GetSlotsBounds(object instance)
        {
            return (instance as Platformer.Gui.MissionFinishScreen.RewardBoxInternal).SlotsBounds;
        }

        /// <summary>
        /// The explicit cast accepts only a Rectangle value and throws InvalidCastException for
        /// anything else.
        /// </summary>
        private void SetSlotsBounds(object instance, object value)
        {
            (instance as Platformer.Gui.MissionFinishScreen.RewardBoxInternal).SlotsBounds = (RenriNex.Objects.Models.Entities.Rectangle) value;
        }
        private object GetTitle(object instance)
        {
            return (instance as Platformer.Gui.MissionFinishScreen.RewardBoxInternal).Title;
        }

        private void SetTitle(object instance, object value)
        {
            (instance as Platformer.Gui.MissionFinishScreen.RewardBoxInternal).Title = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel) value;
        }
        private object GetOk(object instance)
        {
            return (instance as Platformer.Gui.MissionFinishScreen.RewardBoxInternal).Ok;
        }

        /// <summary>
        /// Ok takes a UIButton, while Title takes a UILabel, so values for the two are not
        /// interchangeable.
        /// </summary>
        private void SetOk(object instance, object value)
        {
            (instance as Platformer.Gui.MissionFinishScreen.RewardBoxInternal).Ok = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton) value;
        }
        private object GetPathToResourceMeshes(object instance)
        {
            return (instance as Platformer.Gui.MissionFinishScreen.RewardBoxInternal).PathToResourceMeshes;
        }

        /// <summary>
        /// PathToResourceMeshes is stored as a String; null passes the cast, while a non-string
        /// value throws InvalidCastException.
        /// </summary>
        private void SetPathToResourceMeshes(object instance, object value)
        {
            (instance as Platformer.Gui.MissionFinishScreen.RewardBoxInternal).PathToResourceMeshes = (String) value;
        }
	}
}
