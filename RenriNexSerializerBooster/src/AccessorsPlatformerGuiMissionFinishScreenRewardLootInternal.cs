/*
 * Gives the serializer name-keyed access to Image, Count and Title on
 * Platformer.Gui.MissionFinishScreen.RewardLootInternal. Each getter casts the target with as and
 * returns the member as object. Each setter casts the value to the member's type before assigning
 * it.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Behaviors;

namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerGuiMissionFinishScreenRewardLootInternal : ReflectionAccessors
	{
	    public AccessorsPlatformerGuiMissionFinishScreenRewardLootInternal()
	    {
            AddAccessor("Image", GetImage, SetImage);
            AddAccessor("Count", GetCount, SetCount);
            AddAccessor("Title", GetTitle, SetTitle);
	    }
	
        private object GetImage(object instance)
        {
            return (instance as Platformer.Gui.MissionFinishScreen.RewardLootInternal).Image;
        }

        /// <summary>
        /// Image needs a MeshSpriteItem or a type derived from it; other values throw
        /// InvalidCastException.
        /// </summary>
        private void SetImage(object instance, object value)
        {
            (instance as Platformer.Gui.MissionFinishScreen.RewardLootInternal).Image = (RenriNex.Objects.Models.Entities.MeshSpriteItem) value;
        }
        private object GetCount(object instance)
        {
            return (instance as Platformer.Gui.MissionFinishScreen.RewardLootInternal).Count;
        }

        /// <summary>
        /// Count here is a UILabel control, unlike the Int32 Count on RewardLootShared, so the same
        /// name takes a different value type in each accessor set.
        /// </summary>
        private void SetCount(object instance, object value)
        {
            (instance as Platformer.Gui.MissionFinishScreen.RewardLootInternal).Count = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel) value;
        }
        private object GetTitle(object instance)
        {
            return (instance as Platformer.Gui.MissionFinishScreen.RewardLootInternal).Title;
        }

        private void SetTitle(object instance, object value)
        {
            (instance as Platformer.Gui.MissionFinishScreen.RewardLootInternal).Title = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel) value;
        }
	}
}
