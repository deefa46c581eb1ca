/*
 * Registers a getter and a setter under each of 23 property names of a Y-rotation animation, all
 * in the constructor, through the inherited AddAccessor. Callers can then read or write those
 * properties by string key on an instance typed as object. The delegate targets are methods of
 * this partial class, so registration is finished when the constructor returns.
 */
using System;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public partial class AccessorsRenriNexObjectsModelsComponentsAnimationsRotationYAnimation : ReflectionAccessors
	{
		/// <summary>
		/// These keys are string literals that the compiler does not compare with the Get and Set
		/// method names. A typo here would only show up when that key is looked up at run time.
		/// </summary>
		public AccessorsRenriNexObjectsModelsComponentsAnimationsRotationYAnimation()
		{
			AddAccessor("Frames", GetFrames, SetFrames);
			AddAccessor("StaticTime", GetStaticTime, SetStaticTime);
			AddAccessor("Object", GetObject, SetObject);
			AddAccessor("Components", GetComponents, SetComponents);
			AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
			AddAccessor("BlockInteractions", GetBlockInteractions, SetBlockInteractions);
			AddAccessor("TimeScale", GetTimeScale, SetTimeScale);
			AddAccessor("AutoPlay", GetAutoPlay, SetAutoPlay);
			AddAccessor("Selected", GetSelected, SetSelected);
			AddAccessor("Circled", GetCircled, SetCircled);
			AddAccessor("Reversed", GetReversed, SetReversed);
			AddAccessor("UpdateInvisible", GetUpdateInvisible, SetUpdateInvisible);
			AddAccessor("AllowStartPaused", GetAllowStartPaused, SetAllowStartPaused);
			AddAccessor("Expanded", GetExpanded, SetExpanded);
			AddAccessor("Visible", GetVisible, SetVisible);
			AddAccessor("Locked", GetLocked, SetLocked);
			AddAccessor("Behavior", GetBehavior, SetBehavior);
			AddAccessor("BehaviorOptions", GetBehaviorOptions, SetBehaviorOptions);
			AddAccessor("NativeDataModel", GetNativeDataModel, SetNativeDataModel);
			AddAccessor("EnableBehavior", GetEnableBehavior, SetEnableBehavior);
			AddAccessor("MetaData", GetMetaData, SetMetaData);
			AddAccessor("Id", GetId, SetId);
			AddAccessor("Name", GetName, SetName);
		}
	}
}
