/*
 * Registers InternalOptions and Count on Platformer.Gui.MissionFinishScreen.RewardLootShared. Its
 * getters read the member after an as cast, and its setters cast the value first.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Behaviors;

namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerGuiMissionFinishScreenRewardLootShared : ReflectionAccessors
	{
	    public AccessorsPlatformerGuiMissionFinishScreenRewardLootShared()
	    {
            AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
            AddAccessor("Count", GetCount, SetCount);
	    }
	
        private object GetInternalOptions(object instance)
        {
            return (instance as Platformer.Gui.MissionFinishScreen.RewardLootShared).InternalOptions;
        }

        /// <summary>
        /// InternalOptions is typed RewardLootInternal, the type whose own members the
        /// RewardLootInternal accessor class exposes.
        /// </summary>
        private void SetInternalOptions(object instance, object value)
        {
            (instance as Platformer.Gui.MissionFinishScreen.RewardLootShared).InternalOptions = (Platformer.Gui.MissionFinishScreen.RewardLootInternal) value;
        }
        /// <summary>
        /// The Int32 Count is boxed when returned as object.
        /// </summary>
        private object GetCount(object instance)
        {
            return (instance as Platformer.Gui.MissionFinishScreen.RewardLootShared).Count;
        }

        /// <summary>
        /// Count is unboxed from object: a boxed Int32 such as 3 is stored as 3, while a boxed
        /// Int64 throws InvalidCastException and null throws NullReferenceException instead of
        /// converting.
        /// </summary>
        private void SetCount(object instance, object value)
        {
            (instance as Platformer.Gui.MissionFinishScreen.RewardLootShared).Count = (Int32) value;
        }
	}
}
