/*
 * Lets callers read and write the properties of a ParticlesAlphaModifier by name, holding both the
 * instance and the value only as object. The constructor gives each property's name, getter and
 * setter to AddAccessor from the ReflectionAccessors base, and the private methods below are those
 * getters and setters. Each one turns the instance back into a ParticlesAlphaModifier with an
 * as-cast, then reads or writes one property. Getters box value-type results, and setters unbox or
 * cast the incoming value to the property's type. The class keeps no state of its own beyond what
 * the base holds.
 */
using System;
namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// AddAccessor is the only base member used, and it is called only from the constructor, so
    /// every accessor is registered once construction finishes.
    /// </summary>
    public class AccessorsRenriNexObjectsModelsComponentsParticlesModifiersParticlesAlphaModifier : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsRenriNexObjectsModelsComponentsParticlesModifiersParticlesAlphaModifier()
        {
			// Fifteen accessors are registered, keyed by string literals. The compiler does not
			// tie a literal to its property, so renaming a property needs the matching key here
			// changed by hand.
			AddAccessor("Keys", GetKeys, SetKeys);
			AddAccessor("Object", GetObject, SetObject);
			AddAccessor("Components", GetComponents, SetComponents);
			AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
			AddAccessor("Map", GetMap, SetMap);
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
		/// The as-cast gives null for an instance of any other type, so the property access then
		/// throws NullReferenceException rather than InvalidCastException. Every getter and setter
		/// below behaves the same way.
		/// </summary>
		private object GetKeys(object instance) { return (instance as global::RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifier).Keys; }
		/// <summary>
		/// A null value is stored as null. Any other value that is not a List of
		/// ParticlesAlphaModifierKey, even a list of another element type, throws
		/// InvalidCastException before anything is assigned.
		/// </summary>
		private void SetKeys(object instance, object value) { (instance as global::RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifier).Keys = (System.Collections.Generic.List<RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifierKey>)value; }
		/// <summary>
		/// The instance is cast to ObjectComponent so that Object is reached as that type declares
		/// it. If a same-named member were hidden with new on the derived type, it would not be
		/// picked. The later casts to BasicSceneObject and BasicObject work the same way.
		/// </summary>
		private object GetObject(object instance) { return ((global::RenriNex.Objects.Models.Components.ObjectComponent)(instance as global::RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifier)).Object; }
		/// <summary>
		/// Only a BasicSceneObject or null gets past the cast; any other type throws
		/// InvalidCastException.
		/// </summary>
		private void SetObject(object instance, object value) { ((global::RenriNex.Objects.Models.Components.ObjectComponent)(instance as global::RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifier)).Object = (RenriNex.Objects.Models.Abstracts.BasicSceneObject)value; }
		/// <summary>
		/// Components, ComponentsGroups, Behavior, BehaviorOptions, NativeDataModel and
		/// EnableBehavior are all reached through BasicSceneObject.
		/// </summary>
		private object GetComponents(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifier)).Components; }
		private void SetComponents(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifier)).Components = (System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>)value; }
		private object GetComponentsGroups(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifier)).ComponentsGroups; }
		/// <summary>
		/// The value must be a Dictionary keyed by string with ComponentsGroup values. A dictionary
		/// with any other key or value type throws InvalidCastException.
		/// </summary>
		private void SetComponentsGroups(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifier)).ComponentsGroups = (System.Collections.Generic.Dictionary<string, RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value; }
		private object GetMap(object instance) { return (instance as global::RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifier).Map; }
		/// <summary>
		/// Map takes a byte array or null. Any other array type, such as an int array, throws
		/// InvalidCastException.
		/// </summary>
		private void SetMap(object instance, object value) { (instance as global::RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifier).Map = (System.Byte[])value; }
		/// <summary>
		/// Each read boxes the bool into a new object, so two results never compare equal by
		/// reference even when their values match.
		/// </summary>
		private object GetExpanded(object instance) { return ((global::RenriNex.Objects.Models.Components.ObjectComponent)(instance as global::RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifier)).Expanded; }
		/// <summary>
		/// (bool)value unboxes, so only a boxed bool is accepted. A null value throws
		/// NullReferenceException, and a boxed int such as 1 throws InvalidCastException. The
		/// Visible, Locked and EnableBehavior setters follow the same rule.
		/// </summary>
		private void SetExpanded(object instance, object value) { ((global::RenriNex.Objects.Models.Components.ObjectComponent)(instance as global::RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifier)).Expanded = (bool)value; }
		private object GetVisible(object instance) { return ((global::RenriNex.Objects.Models.Components.ObjectComponent)(instance as global::RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifier)).Visible; }
		private void SetVisible(object instance, object value) { ((global::RenriNex.Objects.Models.Components.ObjectComponent)(instance as global::RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifier)).Visible = (bool)value; }
		private object GetLocked(object instance) { return ((global::RenriNex.Objects.Models.Components.ObjectComponent)(instance as global::RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifier)).Locked; }
		private void SetLocked(object instance, object value) { ((global::RenriNex.Objects.Models.Components.ObjectComponent)(instance as global::RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifier)).Locked = (bool)value; }
		private object GetBehavior(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifier)).Behavior; }
		/// <summary>
		/// Behavior is a string, so unlike the bool setters a null value passes the cast and is
		/// stored.
		/// </summary>
		private void SetBehavior(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifier)).Behavior = (string)value; }
		private object GetBehaviorOptions(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifier)).BehaviorOptions; }
		private void SetBehaviorOptions(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifier)).BehaviorOptions = (RenriNex.Objects.Models.Abstracts.BehaviorOptions)value; }
		private object GetNativeDataModel(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifier)).NativeDataModel; }
		private void SetNativeDataModel(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifier)).NativeDataModel = (RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value; }
		private object GetEnableBehavior(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifier)).EnableBehavior; }
		private void SetEnableBehavior(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifier)).EnableBehavior = (bool)value; }
		/// <summary>
		/// MetaData, Id and Name are reached through BasicObject, the third type these accessors
		/// cast to.
		/// </summary>
		private object GetMetaData(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.BasicObject)(instance as global::RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifier)).MetaData; }
		private void SetMetaData(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.BasicObject)(instance as global::RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifier)).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value; }
		private object GetId(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.BasicObject)(instance as global::RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifier)).Id; }
		/// <summary>
		/// Id takes any string or null as given. No check for empty or repeated ids happens here.
		/// </summary>
		private void SetId(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.BasicObject)(instance as global::RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifier)).Id = (string)value; }
		private object GetName(object instance) { return ((global::RenriNex.Objects.Models.Abstracts.BasicObject)(instance as global::RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifier)).Name; }
		/// <summary>
		/// Name follows the same string rule as Id and Behavior: a null value is stored, and a
		/// non-string throws InvalidCastException.
		/// </summary>
		private void SetName(object instance, object value) { ((global::RenriNex.Objects.Models.Abstracts.BasicObject)(instance as global::RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifier)).Name = (string)value; }

    }
}
