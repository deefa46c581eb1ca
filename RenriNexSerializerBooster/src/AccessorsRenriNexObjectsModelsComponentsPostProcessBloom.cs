/*
 * Exposes the properties of a PostProcessBloom as pairs of untyped delegates, so code that holds
 * only an Object and a property name can read or write them. The constructor passes each property
 * name with its getter and setter to the inherited AddAccessor. Each getter casts the instance
 * with as and returns the property, boxing any value type. Each setter casts the instance the same
 * way and converts the value with an explicit cast before assigning it. The class declares no
 * fields of its own.
 */
using System;
using System.Collections.Generic;

using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Every accessor method here takes its target as Object. Any instance that is not a
	/// PostProcessBloom, including null, makes the as cast yield null, so the member access throws
	/// NullReferenceException rather than InvalidCastException.
	/// </summary>
	public class AccessorsRenriNexObjectsModelsComponentsPostProcessBloom : ReflectionAccessors
	{
		public AccessorsRenriNexObjectsModelsComponentsPostProcessBloom()
		{
			// Each name string matches the property its pair reads and writes. The compiler checks
			// only the method bodies, so if a property on PostProcessBloom is renamed, the string
			// here has to be changed by hand.
			this.AddAccessor("Object", GetObject, SetObject);
			this.AddAccessor("Components", GetComponents, SetComponents);
			this.AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
			this.AddAccessor("BloomThreshold", GetBloomThreshold, SetBloomThreshold);
			this.AddAccessor("BloomAlpha", GetBloomAlpha, SetBloomAlpha);
			this.AddAccessor("Expanded", GetExpanded, SetExpanded);
			this.AddAccessor("Visible", GetVisible, SetVisible);
			this.AddAccessor("Locked", GetLocked, SetLocked);
			this.AddAccessor("Behavior", GetBehavior, SetBehavior);
			this.AddAccessor("BehaviorOptions", GetBehaviorOptions, SetBehaviorOptions);
			this.AddAccessor("NativeDataModel", GetNativeDataModel, SetNativeDataModel);
			this.AddAccessor("EnableBehavior", GetEnableBehavior, SetEnableBehavior);
			this.AddAccessor("MetaData", GetMetaData, SetMetaData);
			this.AddAccessor("Id", GetId, SetId);
			this.AddAccessor("Name", GetName, SetName);
		}
		
		private Object GetObject(Object instance)
		{
			return (instance as PostProcessBloom).Object;
		}
		/// <summary>
		/// Setters for reference types, like this one, accept null and assign it. A value of an
		/// unrelated reference type throws InvalidCastException before anything is assigned.
		/// </summary>
		private void SetObject(Object instance, Object value)
		{
			(instance as PostProcessBloom).Object = (BasicSceneObject) value;
		}
		private Object GetComponents(Object instance)
		{
			return (instance as PostProcessBloom).Components;
		}
		private void SetComponents(Object instance, Object value)
		{
			(instance as PostProcessBloom).Components = (List<ObjectComponent>) value;
		}
		private Object GetComponentsGroups(Object instance)
		{
			return (instance as PostProcessBloom).ComponentsGroups;
		}
		private void SetComponentsGroups(Object instance, Object value)
		{
			(instance as PostProcessBloom).ComponentsGroups = (Dictionary<string, ComponentsGroup>) value;
		}
		/// <summary>
		/// Returning a float through Object boxes it, so each call allocates, and callers must
		/// unbox the result as float, not as double.
		/// </summary>
		private Object GetBloomThreshold(Object instance)
		{
			return (instance as PostProcessBloom).BloomThreshold;
		}
		/// <summary>
		/// The cast unboxes, so the value must be exactly a boxed float. A boxed double 0.8 or a
		/// boxed int 1 throws InvalidCastException, and null throws NullReferenceException.
		/// </summary>
		private void SetBloomThreshold(Object instance, Object value)
		{
			(instance as PostProcessBloom).BloomThreshold = (float) value;
		}
		private Object GetBloomAlpha(Object instance)
		{
			return (instance as PostProcessBloom).BloomAlpha;
		}
		private void SetBloomAlpha(Object instance, Object value)
		{
			(instance as PostProcessBloom).BloomAlpha = (float) value;
		}
		private Object GetExpanded(Object instance)
		{
			return (instance as PostProcessBloom).Expanded;
		}
		/// <summary>
		/// The same unboxing rule applies to bools: only a boxed bool is accepted. Text such as
		/// "true" has to be parsed into a bool before it is passed in.
		/// </summary>
		private void SetExpanded(Object instance, Object value)
		{
			(instance as PostProcessBloom).Expanded = (bool) value;
		}
		private Object GetVisible(Object instance)
		{
			return (instance as PostProcessBloom).Visible;
		}
		private void SetVisible(Object instance, Object value)
		{
			(instance as PostProcessBloom).Visible = (bool) value;
		}
		private Object GetLocked(Object instance)
		{
			return (instance as PostProcessBloom).Locked;
		}
		private void SetLocked(Object instance, Object value)
		{
			(instance as PostProcessBloom).Locked = (bool) value;
		}
		private Object GetBehavior(Object instance)
		{
			return (instance as PostProcessBloom).Behavior;
		}
		private void SetBehavior(Object instance, Object value)
		{
			(instance as PostProcessBloom).Behavior = (string) value;
		}
		private Object GetBehaviorOptions(Object instance)
		{
			return (instance as PostProcessBloom).BehaviorOptions;
		}
		private void SetBehaviorOptions(Object instance, Object value)
		{
			(instance as PostProcessBloom).BehaviorOptions = (BehaviorOptions) value;
		}
		private Object GetNativeDataModel(Object instance)
		{
			return (instance as PostProcessBloom).NativeDataModel;
		}
		private void SetNativeDataModel(Object instance, Object value)
		{
			(instance as PostProcessBloom).NativeDataModel = (ObjectNativeDataModel) value;
		}
		private Object GetEnableBehavior(Object instance)
		{
			return (instance as PostProcessBloom).EnableBehavior;
		}
		private void SetEnableBehavior(Object instance, Object value)
		{
			(instance as PostProcessBloom).EnableBehavior = (bool) value;
		}
		private Object GetMetaData(Object instance)
		{
			return (instance as PostProcessBloom).MetaData;
		}
		private void SetMetaData(Object instance, Object value)
		{
			(instance as PostProcessBloom).MetaData = (ObjectsMetaData) value;
		}
		private Object GetId(Object instance)
		{
			return (instance as PostProcessBloom).Id;
		}
		/// <summary>
		/// Id is assigned as given, with no check for null, empty or repeated values.
		/// </summary>
		private void SetId(Object instance, Object value)
		{
			(instance as PostProcessBloom).Id = (string) value;
		}
		private Object GetName(Object instance)
		{
			return (instance as PostProcessBloom).Name;
		}
		private void SetName(Object instance, Object value)
		{
			(instance as PostProcessBloom).Name = (string) value;
		}
	}
}
