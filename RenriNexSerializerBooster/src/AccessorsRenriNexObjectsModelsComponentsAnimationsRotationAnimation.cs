/*
 * Registers a getter and a setter under each of 23 property names of a rotation animation, all in
 * the constructor, through the inherited AddAccessor. Code holding only an object reference can
 * then reach those properties by string key. The delegates refer to methods of this partial class,
 * and the table is filled once construction finishes.
 */
using System;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public partial class AccessorsRenriNexObjectsModelsComponentsAnimationsRotationAnimation : ReflectionAccessors
	{
		/// <summary>
		/// The keys are bare string literals, so nothing at compile time ties them to the Get and
		/// Set methods beside them. A renamed property keeps its old key unless this list is edited
		/// by hand.
		/// </summary>
		public AccessorsRenriNexObjectsModelsComponentsAnimationsRotationAnimation()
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
