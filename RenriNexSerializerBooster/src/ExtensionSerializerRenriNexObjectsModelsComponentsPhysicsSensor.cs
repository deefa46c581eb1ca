/*
 * Serializes and clones Sensor, covering the twenty-one members registered by SerializeHeader.
 * These are physics geometry, object categories, state flags, three Event members, behavior
 * settings, metadata, identity strings, the shapes container, a BasicSceneObject reference, a
 * component list and named component groups. CloneMembers, Serialize and Deserialize each handle
 * the same members in the same order, with a call chosen per member kind. Primitives and strings
 * use assignment or Write/Read, reference objects use Ref calls, events use Url calls, and the
 * collections use list and string-keyed dictionary calls.
 */
namespace RenriNex.SerializerBooster {
	using System;
	using RenriNex.Mathematics;
	using RenriNex.Objects.Models;
	using RenriNex.Objects.Models.Abstracts;
	using RenriNex.Objects.Models.Components;
	using RenriNex.Objects.Models.Components.Physics;
	using RenriNex.Objects.Models.Entities;
	using RenriNex.Objects.Models.Events;
	using RenriNex.Engine.StaticSerialization;
	
	public class ExtensionSerializerRenriNexObjectsModelsComponentsPhysicsSensor : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
		
		public object Instanciate() { 
			return new Sensor();
		}
		
		/// <summary>
		/// The string type names repeat what each typeof argument already says, so a change to a
		/// member's type has to be made in both places here.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e) {
			e.AddProperty("Geometry", "RenriNex.Objects.Models.Entities.PhysicsGeometry", typeof(PhysicsGeometry), null);
			e.AddProperty("SensOnObjectCategory", "RenriNex.Objects.Models.Entities.ObjectCategory", typeof(ObjectCategory), null);
			e.AddProperty("ObjectCategory", "RenriNex.Objects.Models.Entities.ObjectCategory", typeof(ObjectCategory), null);
			e.AddProperty("Enabled", "System.Boolean", typeof(Boolean), null);
			e.AddProperty("Activated", "RenriNex.Objects.Models.Events.Event", typeof(Event), null);
			e.AddProperty("Active", "RenriNex.Objects.Models.Events.Event", typeof(Event), null);
			e.AddProperty("DeActivated", "RenriNex.Objects.Models.Events.Event", typeof(Event), null);
			e.AddProperty("Expanded", "System.Boolean", typeof(Boolean), null);
			e.AddProperty("Visible", "System.Boolean", typeof(Boolean), null);
			e.AddProperty("Locked", "System.Boolean", typeof(Boolean), null);
			e.AddProperty("Behavior", "System.String", typeof(String), null);
			e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(BehaviorOptions), null);
			e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(ObjectNativeDataModel), null);
			e.AddProperty("EnableBehavior", "System.Boolean", typeof(Boolean), null);
			e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(ObjectsMetaData), null);
			e.AddProperty("Id", "System.String", typeof(String), null);
			e.AddProperty("Name", "System.String", typeof(String), null);
			e.AddProperty("PhysicsShapesDataContainer", "RenriNex.Objects.Models.Components.Physics.PhysicsShapesDataContainer", typeof(PhysicsShapesDataContainer), null);
			e.AddProperty("Object", "RenriNex.Objects.Models.Abstracts.BasicSceneObject", typeof(BasicSceneObject), null);
			// Components is the only property registered with a factory, a lambda returning a new
			// empty List<ObjectComponent>; every other entry passes null.
			e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(global::System.Collections.Generic.List<ObjectComponent>), new Func<object>(() => new global::System.Collections.Generic.List<ObjectComponent>()));
			e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(global::System.Collections.Generic.Dictionary<String, ComponentsGroup>), null);
		}
		
		public object Clone(Object value, CloneArgs e) {
			if (value == null) return null;
			var target = new Sensor();
			this.CloneMembers(value, target, e);
			return target;
		}
		
		public void CloneMembers(Object source, Object target, CloneArgs e) {
			var _Source = source as Sensor;
			var _Target = target as Sensor;
			// Mismatched types end the call silently, leaving the target unchanged and
			// unregistered.
			if (_Source == null) return;
			if (_Target == null) return;
			e.RegisterClone(source, _Target);
			// Reference members go through CloneRef rather than assignment, so they pass through
			// the same CloneArgs that holds the registration made just above.
			_Target.Geometry = e.CloneRef<PhysicsGeometry>(_Source.Geometry);
			_Target.SensOnObjectCategory = _Source.SensOnObjectCategory;
			_Target.ObjectCategory = _Source.ObjectCategory;
			_Target.Enabled = _Source.Enabled;
			// The three Event members use CloneUrl here and WriteUrl and ReadUrl below, a
			// different path from the Ref calls used for the other reference members.
			_Target.Activated = e.CloneUrl<Event>(_Source.Activated);
			_Target.Active = e.CloneUrl<Event>(_Source.Active);
			_Target.DeActivated = e.CloneUrl<Event>(_Source.DeActivated);
			_Target.Expanded = _Source.Expanded;
			_Target.Visible = _Source.Visible;
			_Target.Locked = _Source.Locked;
			// Strings are assigned directly; .NET strings are immutable, so sharing the instance
			// does not tie the clone to later changes in the source.
			_Target.Behavior = _Source.Behavior;
			_Target.BehaviorOptions = e.CloneRef<BehaviorOptions>(_Source.BehaviorOptions);
			_Target.NativeDataModel = e.CloneRef<ObjectNativeDataModel>(_Source.NativeDataModel);
			_Target.EnableBehavior = _Source.EnableBehavior;
			_Target.MetaData = e.CloneRef<ObjectsMetaData>(_Source.MetaData);
			_Target.Id = _Source.Id;
			_Target.Name = _Source.Name;
			_Target.PhysicsShapesDataContainer = e.CloneRef<PhysicsShapesDataContainer>(_Source.PhysicsShapesDataContainer);
			_Target.Object = e.CloneRef<BasicSceneObject>(_Source.Object);
			// Components and ComponentsGroups use the list and string-keyed dictionary variants,
			// matching WriteRefList and WriteStringRefDictionary in Serialize.
			_Target.Components = e.CloneRefList<ObjectComponent>(_Source.Components);
			_Target.ComponentsGroups = e.CloneStringRefDictionary<ComponentsGroup>(_Source.ComponentsGroups);
		}
		
		public void Serialize(Object value, SerializeWriter e) {
			// The value must be a Sensor; the direct cast throws InvalidCastException for any
			// other type.
			var __target = (Sensor)value;
			e.WriteRef<PhysicsGeometry>(__target.Geometry);
			// Both categories are stored as their Int32 value, so renumbering ObjectCategory
			// members would change what existing data decodes to.
			e.Write((Int32)__target.SensOnObjectCategory);
			e.Write((Int32)__target.ObjectCategory);
			e.Write(__target.Enabled);
			e.WriteUrl<Event>(__target.Activated);
			e.WriteUrl<Event>(__target.Active);
			e.WriteUrl<Event>(__target.DeActivated);
			e.Write(__target.Expanded);
			e.Write(__target.Visible);
			e.Write(__target.Locked);
			e.Write(__target.Behavior);
			e.WriteRef<BehaviorOptions>(__target.BehaviorOptions);
			e.WriteRef<ObjectNativeDataModel>(__target.NativeDataModel);
			e.Write(__target.EnableBehavior);
			e.WriteRef<ObjectsMetaData>(__target.MetaData);
			e.Write(__target.Id);
			e.Write(__target.Name);
			e.WriteRef<PhysicsShapesDataContainer>(__target.PhysicsShapesDataContainer);
			e.WriteRef<BasicSceneObject>(__target.Object);
			e.WriteRefList<ObjectComponent>(__target.Components);
			e.WriteStringRefDictionary<ComponentsGroup>(__target.ComponentsGroups);
		}
		
		public void Deserialize(Object value, SerializeReader e) {
			// Fields are read by position in exactly the order Serialize wrote them, so adding,
			// removing or moving a member means changing both methods together.
			var __target = (Sensor)value;
			__target.Geometry = e.ReadRef<PhysicsGeometry>();
			// A C# enum cast accepts any Int32, so a number with no matching ObjectCategory member
			// still comes through as that raw value.
			__target.SensOnObjectCategory = (ObjectCategory)e.Read<Int32>();
			__target.ObjectCategory = (ObjectCategory)e.Read<Int32>();
			__target.Enabled = e.Read<Boolean>();
			__target.Activated = e.ReadUrl<Event>();
			__target.Active = e.ReadUrl<Event>();
			__target.DeActivated = e.ReadUrl<Event>();
			__target.Expanded = e.Read<Boolean>();
			__target.Visible = e.Read<Boolean>();
			__target.Locked = e.Read<Boolean>();
			// Behavior, Id and Name use ReadString rather than Read<T>, as the counterpart of the
			// plain Write calls for strings in Serialize.
			__target.Behavior = e.ReadString();
			__target.BehaviorOptions = e.ReadRef<BehaviorOptions>();
			__target.NativeDataModel = e.ReadRef<ObjectNativeDataModel>();
			__target.EnableBehavior = e.Read<Boolean>();
			__target.MetaData = e.ReadRef<ObjectsMetaData>();
			__target.Id = e.ReadString();
			__target.Name = e.ReadString();
			__target.PhysicsShapesDataContainer = e.ReadRef<PhysicsShapesDataContainer>();
			__target.Object = e.ReadRef<BasicSceneObject>();
			__target.Components = e.ReadRefList<ObjectComponent>();
			__target.ComponentsGroups = e.ReadStringRefDictionary<ComponentsGroup>();
		}
	}
}
