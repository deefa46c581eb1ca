/*
 * Lets callers read and write the properties of a physics Sensor by name, holding both the
 * instance and the value only as object. The constructor gives each property's name, getter and
 * setter to AddAccessor from the ReflectionAccessors base. Each getter or setter below turns the
 * instance back into a Sensor with an as-cast. Inherited members are reached after a further cast
 * to ObjectComponent, BasicSceneObject or BasicObject. Getters box value types, and setters cast
 * or unbox the incoming value to the property's type. The class holds no fields, so all registered
 * state lives in the base.
 */
using System;
namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Registration happens only in the constructor, so an instance carries its full set of
    /// accessors once built.
    /// </summary>
    public class AccessorsRenriNexObjectsModelsComponentsPhysicsSensor : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsRenriNexObjectsModelsComponentsPhysicsSensor()
        {
			// Twenty-one accessors are registered, each under a string literal. The compiler does
			// not check these against the property names, so renaming a property needs its key
			// changed here too.
			AddAccessor("PhysicsShapesDataContainer", GetPhysicsShapesDataContainer, SetPhysicsShapesDataContainer);
			AddAccessor("Object", GetObject, SetObject);
			AddAccessor("Components", GetComponents, SetComponents);
			AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
			AddAccessor("Geometry", GetGeometry, SetGeometry);
			AddAccessor("SensOnObjectCategory", GetSensOnObjectCategory, SetSensOnObjectCategory);
			AddAccessor("ObjectCategory", GetObjectCategory, SetObjectCategory);
			AddAccessor("Enabled", GetEnabled, SetEnabled);
			AddAccessor("Activated", GetActivated, SetActivated);
			AddAccessor("Active", GetActive, SetActive);
			AddAccessor("DeActivated", GetDeActivated, SetDeActivated);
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
		
		/// <summary>
		/// An instance that is not a Sensor becomes null under the as-cast, and the property access
		/// then throws NullReferenceException. Every method below shares this behaviour.
		/// </summary>
		private object GetPhysicsShapesDataContainer(object instance) { return (instance as global::RenriNex.Objects.Models.Components.Physics.Sensor).PhysicsShapesDataContainer; }
		/// <summary>
		/// Takes a PhysicsShapesDataContainer or null; any other type throws InvalidCastException
		/// before the property is touched.
		/// </summary>
		private void SetPhysicsShapesDataContainer(object instance, object value) { (instance as global::RenriNex.Objects.Models.Components.Physics.Sensor).PhysicsShapesDataContainer = (RenriNex.Objects.Models.Components.Physics.PhysicsShapesDataContainer)value; }
		/// <summary>
		/// The cast to ObjectComponent reaches Object as that type declares it, so a same-named
		/// member hidden with new on Sensor would not be used. Expanded, Visible and Locked are
		/// reached the same way.
		/// </summary>
		private object GetObject(object instance) { return ((global::RenriNex.Objects.Models.Components.ObjectComponent)(instance as global::RenriNex.Objects.Models.Components.Physics.Sensor)).Object; }
		private void SetObject(object instance, object value) { ((global::RenriNex.Objects.Models.Components.ObjectComponent)(instance as global::RenriNex.Objects.Models.Components.Physics.Sensor)).Object = (RenriNex.Objects.Models.Abstracts.BasicSceneObject)value; }
		/// <summary>
		/// Components, ComponentsGroups, Behavior, BehaviorOptions, NativeDataModel and
		/// EnableBehavior go through BasicSceneObject.
		/// </summary>
		private object GetComponents(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Components.Physics.Sensor)).Components; }
		private void SetComponents(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Components.Physics.Sensor)).Components = (System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>)value; }
		private object GetComponentsGroups(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Components.Physics.Sensor)).ComponentsGroups; }
		/// <summary>
		/// The value must be a Dictionary from string to ComponentsGroup. Other key or value types
		/// throw InvalidCastException.
		/// </summary>
		private void SetComponentsGroups(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Components.Physics.Sensor)).ComponentsGroups = (System.Collections.Generic.Dictionary<string, RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value; }
		private object GetGeometry(object instance) { return (instance as global::RenriNex.Objects.Models.Components.Physics.Sensor).Geometry; }
		/// <summary>
		/// Geometry is cast to PhysicsGeometry. A null value is stored when that type is a class,
		/// and any other type throws InvalidCastException.
		/// </summary>
		private void SetGeometry(object instance, object value) { (instance as global::RenriNex.Objects.Models.Components.Physics.Sensor).Geometry = (RenriNex.Objects.Models.Entities.PhysicsGeometry)value; }
		private object GetSensOnObjectCategory(object instance) { return (instance as global::RenriNex.Objects.Models.Components.Physics.Sensor).SensOnObjectCategory; }
		/// <summary>
		/// SensOnObjectCategory and ObjectCategory share the ObjectCategory type, so a value meant
		/// for one is accepted by the other without error. Only the key string tells them apart.
		/// </summary>
		private void SetSensOnObjectCategory(object instance, object value) { (instance as global::RenriNex.Objects.Models.Components.Physics.Sensor).SensOnObjectCategory = (RenriNex.Objects.Models.Entities.ObjectCategory)value; }
		private object GetObjectCategory(object instance) { return (instance as global::RenriNex.Objects.Models.Components.Physics.Sensor).ObjectCategory; }
		private void SetObjectCategory(object instance, object value) { (instance as global::RenriNex.Objects.Models.Components.Physics.Sensor).ObjectCategory = (RenriNex.Objects.Models.Entities.ObjectCategory)value; }
		/// <summary>
		/// Enabled is boxed into a new object on every read, so results should be compared by
		/// value, not by reference.
		/// </summary>
		private object GetEnabled(object instance) { return (instance as global::RenriNex.Objects.Models.Components.Physics.Sensor).Enabled; }
		/// <summary>
		/// (bool)value unboxes: a null value throws NullReferenceException, and a boxed int such as
		/// 0 throws InvalidCastException. The Expanded, Visible, Locked and EnableBehavior setters
		/// follow the same rule.
		/// </summary>
		private void SetEnabled(object instance, object value) { (instance as global::RenriNex.Objects.Models.Components.Physics.Sensor).Enabled = (bool)value; }
		/// <summary>
		/// Activated, Active and DeActivated are three separate Event properties. Each getter
		/// returns whatever the property holds, with no cast on the way out.
		/// </summary>
		private object GetActivated(object instance) { return (instance as global::RenriNex.Objects.Models.Components.Physics.Sensor).Activated; }
		/// <summary>
		/// The cast to Event lets a null value be stored when Event is a class, while a value of
		/// any other type throws InvalidCastException. Active and DeActivated behave the same.
		/// </summary>
		private void SetActivated(object instance, object value) { (instance as global::RenriNex.Objects.Models.Components.Physics.Sensor).Activated = (RenriNex.Objects.Models.Events.Event)value; }
		private object GetActive(object instance) { return (instance as global::RenriNex.Objects.Models.Components.Physics.Sensor).Active; }
		private void SetActive(object instance, object value) { (instance as global::RenriNex.Objects.Models.Components.Physics.Sensor).Active = (RenriNex.Objects.Models.Events.Event)value; }
		private object GetDeActivated(object instance) { return (instance as global::RenriNex.Objects.Models.Components.Physics.Sensor).DeActivated; }
		private void SetDeActivated(object instance, object value) { (instance as global::RenriNex.Objects.Models.Components.Physics.Sensor).DeActivated = (RenriNex.Objects.Models.Events.Event)value; }
		private object GetExpanded(object instance) { return ((global::RenriNex.Objects.Models.Components.ObjectComponent)(instance as global::RenriNex.Objects.Models.Components.Physics.Sensor)).Expanded; }
		private void SetExpanded(object instance, object value) { ((global::RenriNex.Objects.Models.Components.ObjectComponent)(instance as global::RenriNex.Objects.Models.Components.Physics.Sensor)).Expanded = (bool)value; }
		private object GetVisible(object instance) { return ((global::RenriNex.Objects.Models.Components.ObjectComponent)(instance as global::RenriNex.Objects.Models.Components.Physics.Sensor)).Visible; }
		private void SetVisible(object instance, object value) { ((global::RenriNex.Objects.Models.Components.ObjectComponent)(instance as global::RenriNex.Objects.Models.Components.Physics.Sensor)).Visible = (bool)value; }
		private object GetLocked(object instance) { return ((global::RenriNex.Objects.Models.Components.ObjectComponent)(instance as global::RenriNex.Objects.Models.Components.Physics.Sensor)).Locked; }
		private void SetLocked(object instance, object value) { ((global::RenriNex.Objects.Models.Components.ObjectComponent)(instance as global::RenriNex.Objects.Models.Components.Physics.Sensor)).Locked = (bool)value; }
		private object GetBehavior(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Components.Physics.Sensor)).Behavior; }
		/// <summary>
		/// Behavior is a string, so unlike the bool setters a null value is stored.
		/// </summary>
		private void SetBehavior(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Components.Physics.Sensor)).Behavior = (string)value; }
		private object GetBehaviorOptions(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Components.Physics.Sensor)).BehaviorOptions; }
		private void SetBehaviorOptions(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Components.Physics.Sensor)).BehaviorOptions = (RenriNex.Objects.Models.Abstracts.BehaviorOptions)value; }
		private object GetNativeDataModel(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Components.Physics.Sensor)).NativeDataModel; }
		/// <summary>
		/// NativeDataModel must be an ObjectNativeDataModel or null; any other type fails the cast
		/// before assignment.
		/// </summary>
		private void SetNativeDataModel(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Components.Physics.Sensor)).NativeDataModel = (RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value; }
		private object GetEnableBehavior(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Components.Physics.Sensor)).EnableBehavior; }
		private void SetEnableBehavior(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Components.Physics.Sensor)).EnableBehavior = (bool)value; }
		/// <summary>
		/// MetaData, Id and Name are reached through BasicObject.
		/// </summary>
		private object GetMetaData(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.BasicObject)(instance as global::RenriNex.Objects.Models.Components.Physics.Sensor)).MetaData; }
		private void SetMetaData(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.BasicObject)(instance as global::RenriNex.Objects.Models.Components.Physics.Sensor)).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value; }
		private object GetId(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.BasicObject)(instance as global::RenriNex.Objects.Models.Components.Physics.Sensor)).Id; }
		/// <summary>
		/// Id takes any string or null as given. No check for empty or duplicate ids happens here.
		/// </summary>
		private void SetId(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.BasicObject)(instance as global::RenriNex.Objects.Models.Components.Physics.Sensor)).Id = (string)value; }
		private object GetName(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.BasicObject)(instance as global::RenriNex.Objects.Models.Components.Physics.Sensor)).Name; }
		/// <summary>
		/// Name follows the same rule as Id and Behavior: a null value is stored, and a non-string
		/// value throws InvalidCastException.
		/// </summary>
		private void SetName(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.BasicObject)(instance as global::RenriNex.Objects.Models.Components.Physics.Sensor)).Name = (string)value; }

    }
}
