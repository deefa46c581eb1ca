/*
 * Registers named getter and setter delegates for each member exposed on a
 * DirectionParticlesStarter, keyed by the member's name. Each getter casts the target object with
 * as. Each setter does the same and also casts the incoming value to the member's declared type.
 * The entries cover the owning scene object and its child components, the angle, velocity and
 * acceleration ranges, the editor flags, the behavior settings and the identity fields.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Components.ParticlesStarters;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsModelsComponentsParticlesStartersDirectionParticlesStarter : ReflectionAccessors
	{
		public AccessorsRenriNexObjectsModelsComponentsParticlesStartersDirectionParticlesStarter()
		{
			// If the target is not a DirectionParticlesStarter, as turns it into null, so both
			// delegates then throw NullReferenceException.
			AddAccessor("Object", o => ((o as DirectionParticlesStarter)).Object,(o, v) => ((o as DirectionParticlesStarter)).Object = (RenriNex.Objects.Models.Abstracts.BasicSceneObject)v);
			// The setter stores the list instance it is given, so the starter and the caller share
			// that list afterwards.
			AddAccessor("Components", o => ((o as DirectionParticlesStarter)).Components,(o, v) => ((o as DirectionParticlesStarter)).Components = (System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>)v);
			AddAccessor("ComponentsGroups", o => ((o as DirectionParticlesStarter)).ComponentsGroups,(o, v) => ((o as DirectionParticlesStarter)).ComponentsGroups = (System.Collections.Generic.Dictionary<System.String,RenriNex.Objects.Models.Abstracts.ComponentsGroup>)v);
			// (Single)v unboxes strictly: a boxed double such as 1.5 or a boxed int such as 3
			// throws InvalidCastException, and only a boxed float such as 1.5f is accepted. Min
			// and Max of each range are separate entries written independently, and this code
			// never compares them.
			AddAccessor("AngleMin", o => (o as DirectionParticlesStarter).AngleMin,(o, v) => (o as DirectionParticlesStarter).AngleMin = (Single)v);
			AddAccessor("AngleMax", o => (o as DirectionParticlesStarter).AngleMax,(o, v) => (o as DirectionParticlesStarter).AngleMax = (Single)v);
			AddAccessor("VelocityMin", o => (o as DirectionParticlesStarter).VelocityMin,(o, v) => (o as DirectionParticlesStarter).VelocityMin = (Single)v);
			AddAccessor("VelocityMax", o => (o as DirectionParticlesStarter).VelocityMax,(o, v) => (o as DirectionParticlesStarter).VelocityMax = (Single)v);
			AddAccessor("AccelerationMin", o => (o as DirectionParticlesStarter).AccelerationMin,(o, v) => (o as DirectionParticlesStarter).AccelerationMin = (Single)v);
			AddAccessor("AccelerationMax", o => (o as DirectionParticlesStarter).AccelerationMax,(o, v) => (o as DirectionParticlesStarter).AccelerationMax = (Single)v);
			// Boolean setters throw when v is null, because null cannot be unboxed to a value
			// type.
			AddAccessor("Expanded", o => ((o as DirectionParticlesStarter)).Expanded,(o, v) => ((o as DirectionParticlesStarter)).Expanded = (System.Boolean)v);
			AddAccessor("Visible", o => ((o as DirectionParticlesStarter)).Visible,(o, v) => ((o as DirectionParticlesStarter)).Visible = (System.Boolean)v);
			AddAccessor("Locked", o => ((o as DirectionParticlesStarter)).Locked,(o, v) => ((o as DirectionParticlesStarter)).Locked = (System.Boolean)v);
			// Setters that cast v to a reference type, such as Behavior, store a null v as it is,
			// while a value of another type throws InvalidCastException.
			AddAccessor("Behavior", o => ((o as DirectionParticlesStarter)).Behavior,(o, v) => ((o as DirectionParticlesStarter)).Behavior = (System.String)v);
			AddAccessor("BehaviorOptions", o => ((o as DirectionParticlesStarter)).BehaviorOptions,(o, v) => ((o as DirectionParticlesStarter)).BehaviorOptions = (RenriNex.Objects.Models.Abstracts.BehaviorOptions)v);
			AddAccessor("NativeDataModel", o => ((o as DirectionParticlesStarter)).NativeDataModel,(o, v) => ((o as DirectionParticlesStarter)).NativeDataModel = (RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)v);
			AddAccessor("EnableBehavior", o => ((o as DirectionParticlesStarter)).EnableBehavior,(o, v) => ((o as DirectionParticlesStarter)).EnableBehavior = (System.Boolean)v);
			AddAccessor("MetaData", o => ((o as DirectionParticlesStarter)).MetaData,(o, v) => ((o as DirectionParticlesStarter)).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)v);
			AddAccessor("Id", o => ((o as DirectionParticlesStarter)).Id,(o, v) => ((o as DirectionParticlesStarter)).Id = (System.String)v);
			AddAccessor("Name", o => ((o as DirectionParticlesStarter)).Name,(o, v) => ((o as DirectionParticlesStarter)).Name = (System.String)v);
		}
	}
}
