/*
 * Registers a getter and a setter under each of 23 property names of a position animation, all
 * inside the constructor, through the inherited AddAccessor. A caller can then read or write those
 * properties by string key without knowing the concrete type. The delegates passed here point at
 * methods of this partial class, so the table is complete once construction returns.
 */
using System;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public partial class AccessorsRenriNexObjectsModelsComponentsAnimationsPositionAnimation : ReflectionAccessors
	{
		/// <summary>
		/// Each key is a plain string literal, so the compiler never checks it against the matching
		/// Get or Set method. A typo or a renamed model property therefore leaves a wrong key in
		/// place without any build error.
		/// </summary>
		public AccessorsRenriNexObjectsModelsComponentsAnimationsPositionAnimation()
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
