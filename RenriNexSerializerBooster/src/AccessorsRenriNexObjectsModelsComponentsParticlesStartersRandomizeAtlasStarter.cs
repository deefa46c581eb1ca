/*
 * Registers named getter and setter delegates for each member exposed on a RandomizeAtlasStarter,
 * keyed by the member's name. Apart from FrameAnimation, the entries match the component, flag,
 * behavior and identity entries of the direction starter accessors, with the same casts on both
 * the target and the incoming value.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Components.ParticlesStarters;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsModelsComponentsParticlesStartersRandomizeAtlasStarter : ReflectionAccessors
	{
		public AccessorsRenriNexObjectsModelsComponentsParticlesStartersRandomizeAtlasStarter()
		{
			AddAccessor("Object", o => ((o as RandomizeAtlasStarter)).Object,(o, v) => ((o as RandomizeAtlasStarter)).Object = (RenriNex.Objects.Models.Abstracts.BasicSceneObject)v);
			AddAccessor("Components", o => ((o as RandomizeAtlasStarter)).Components,(o, v) => ((o as RandomizeAtlasStarter)).Components = (System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>)v);
			// Only a Dictionary<string, ComponentsGroup> passes this cast, so a dictionary of
			// another type throws even if its content is the same.
			AddAccessor("ComponentsGroups", o => ((o as RandomizeAtlasStarter)).ComponentsGroups,(o, v) => ((o as RandomizeAtlasStarter)).ComponentsGroups = (System.Collections.Generic.Dictionary<System.String,RenriNex.Objects.Models.Abstracts.ComponentsGroup>)v);
			// FrameAnimation is the only entry specific to this starter. Its setter takes a
			// ResourceFrameAnimation, and any other type in v throws InvalidCastException.
			AddAccessor("FrameAnimation", o => (o as RandomizeAtlasStarter).FrameAnimation,(o, v) => (o as RandomizeAtlasStarter).FrameAnimation = (RenriNex.Objects.Models.Resources.ResourceFrameAnimation)v);
			AddAccessor("Expanded", o => ((o as RandomizeAtlasStarter)).Expanded,(o, v) => ((o as RandomizeAtlasStarter)).Expanded = (System.Boolean)v);
			AddAccessor("Visible", o => ((o as RandomizeAtlasStarter)).Visible,(o, v) => ((o as RandomizeAtlasStarter)).Visible = (System.Boolean)v);
			AddAccessor("Locked", o => ((o as RandomizeAtlasStarter)).Locked,(o, v) => ((o as RandomizeAtlasStarter)).Locked = (System.Boolean)v);
			AddAccessor("Behavior", o => ((o as RandomizeAtlasStarter)).Behavior,(o, v) => ((o as RandomizeAtlasStarter)).Behavior = (System.String)v);
			AddAccessor("BehaviorOptions", o => ((o as RandomizeAtlasStarter)).BehaviorOptions,(o, v) => ((o as RandomizeAtlasStarter)).BehaviorOptions = (RenriNex.Objects.Models.Abstracts.BehaviorOptions)v);
			AddAccessor("NativeDataModel", o => ((o as RandomizeAtlasStarter)).NativeDataModel,(o, v) => ((o as RandomizeAtlasStarter)).NativeDataModel = (RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)v);
			// Like the other Boolean entries, EnableBehavior needs a boxed bool, so null or a
			// boxed int throws.
			AddAccessor("EnableBehavior", o => ((o as RandomizeAtlasStarter)).EnableBehavior,(o, v) => ((o as RandomizeAtlasStarter)).EnableBehavior = (System.Boolean)v);
			AddAccessor("MetaData", o => ((o as RandomizeAtlasStarter)).MetaData,(o, v) => ((o as RandomizeAtlasStarter)).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)v);
			// Id and Name cast v to string, so a null is stored as it is while a non-string
			// throws.
			AddAccessor("Id", o => ((o as RandomizeAtlasStarter)).Id,(o, v) => ((o as RandomizeAtlasStarter)).Id = (System.String)v);
			AddAccessor("Name", o => ((o as RandomizeAtlasStarter)).Name,(o, v) => ((o as RandomizeAtlasStarter)).Name = (System.String)v);
		}
	}
}
