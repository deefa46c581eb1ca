/*
 * Lets code that knows a PostProcessRefraction only as an Object read and write its properties by
 * name. It does this through getter and setter delegates that the constructor passes to the
 * inherited AddAccessor. Getters cast the instance with as and return the property, boxing the
 * float refraction values and the bool flags. Setters cast the instance the same way and then cast
 * the value. For value types that cast is an unboxing, which accepts only the exact boxed type.
 * The class declares no fields.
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
	/// An instance of another component type, or null, makes as yield null, so the accessor throws
	/// NullReferenceException at the member access.
	/// </summary>
	public class AccessorsRenriNexObjectsModelsComponentsPostProcessRefraction : ReflectionAccessors
	{
		public AccessorsRenriNexObjectsModelsComponentsPostProcessRefraction()
		{
			// Sixteen pairs are passed. The three Refraction entries are the members specific to
			// this type, and the rest match the names used by the other post-process accessor
			// classes.
			this.AddAccessor("Object", GetObject, SetObject);
			this.AddAccessor("Components", GetComponents, SetComponents);
			this.AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
			this.AddAccessor("RefractionScale", GetRefractionScale, SetRefractionScale);
			this.AddAccessor("RefractionVelocityX", GetRefractionVelocityX, SetRefractionVelocityX);
			this.AddAccessor("RefractionVelocityY", GetRefractionVelocityY, SetRefractionVelocityY);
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
			return (instance as PostProcessRefraction).Object;
		}
		private void SetObject(Object instance, Object value)
		{
			(instance as PostProcessRefraction).Object = (BasicSceneObject) value;
		}
		private Object GetComponents(Object instance)
		{
			return (instance as PostProcessRefraction).Components;
		}
		private void SetComponents(Object instance, Object value)
		{
			(instance as PostProcessRefraction).Components = (List<ObjectComponent>) value;
		}
		private Object GetComponentsGroups(Object instance)
		{
			return (instance as PostProcessRefraction).ComponentsGroups;
		}
		private void SetComponentsGroups(Object instance, Object value)
		{
			(instance as PostProcessRefraction).ComponentsGroups = (Dictionary<string, ComponentsGroup>) value;
		}
		private Object GetRefractionScale(Object instance)
		{
			// Each read boxes the float, so each call allocates an object, and callers must unbox
			// the result as float.
			return (instance as PostProcessRefraction).RefractionScale;
		}
		/// <summary>
		/// Unboxing requires a boxed float. A boxed double such as 1.5 throws InvalidCastException,
		/// so it must be converted first, as in (object)(float)1.5.
		/// </summary>
		private void SetRefractionScale(Object instance, Object value)
		{
			(instance as PostProcessRefraction).RefractionScale = (float) value;
		}
		private Object GetRefractionVelocityX(Object instance)
		{
			return (instance as PostProcessRefraction).RefractionVelocityX;
		}
		/// <summary>
		/// RefractionVelocityX and RefractionVelocityY have separate setters, so an X,Y pair coming
		/// from data needs both setters called, each with a boxed float.
		/// </summary>
		private void SetRefractionVelocityX(Object instance, Object value)
		{
			(instance as PostProcessRefraction).RefractionVelocityX = (float) value;
		}
		private Object GetRefractionVelocityY(Object instance)
		{
			return (instance as PostProcessRefraction).RefractionVelocityY;
		}
		private void SetRefractionVelocityY(Object instance, Object value)
		{
			(instance as PostProcessRefraction).RefractionVelocityY = (float) value;
		}
		private Object GetExpanded(Object instance)
		{
			return (instance as PostProcessRefraction).Expanded;
		}
		/// <summary>
		/// Bools follow the same rule: only a boxed bool unboxes, and null throws
		/// NullReferenceException instead of counting as false.
		/// </summary>
		private void SetExpanded(Object instance, Object value)
		{
			(instance as PostProcessRefraction).Expanded = (bool) value;
		}
		private Object GetVisible(Object instance)
		{
			return (instance as PostProcessRefraction).Visible;
		}
		private void SetVisible(Object instance, Object value)
		{
			(instance as PostProcessRefraction).Visible = (bool) value;
		}
		private Object GetLocked(Object instance)
		{
			return (instance as PostProcessRefraction).Locked;
		}
		private void SetLocked(Object instance, Object value)
		{
			(instance as PostProcessRefraction).Locked = (bool) value;
		}
		private Object GetBehavior(Object instance)
		{
			return (instance as PostProcessRefraction).Behavior;
		}
		private void SetBehavior(Object instance, Object value)
		{
			(instance as PostProcessRefraction).Behavior = (string) value;
		}
		private Object GetBehaviorOptions(Object instance)
		{
			return (instance as PostProcessRefraction).BehaviorOptions;
		}
		private void SetBehaviorOptions(Object instance, Object value)
		{
			(instance as PostProcessRefraction).BehaviorOptions = (BehaviorOptions) value;
		}
		private Object GetNativeDataModel(Object instance)
		{
			return (instance as PostProcessRefraction).NativeDataModel;
		}
		/// <summary>
		/// NativeDataModel uses a reference cast, so null is assigned as given, while an object of
		/// an unrelated type throws InvalidCastException.
		/// </summary>
		private void SetNativeDataModel(Object instance, Object value)
		{
			(instance as PostProcessRefraction).NativeDataModel = (ObjectNativeDataModel) value;
		}
		private Object GetEnableBehavior(Object instance)
		{
			return (instance as PostProcessRefraction).EnableBehavior;
		}
		private void SetEnableBehavior(Object instance, Object value)
		{
			(instance as PostProcessRefraction).EnableBehavior = (bool) value;
		}
		private Object GetMetaData(Object instance)
		{
			return (instance as PostProcessRefraction).MetaData;
		}
		private void SetMetaData(Object instance, Object value)
		{
			(instance as PostProcessRefraction).MetaData = (ObjectsMetaData) value;
		}
		private Object GetId(Object instance)
		{
			return (instance as PostProcessRefraction).Id;
		}
		/// <summary>
		/// No check is made on Id for null, empty or repeated values.
		/// </summary>
		private void SetId(Object instance, Object value)
		{
			(instance as PostProcessRefraction).Id = (string) value;
		}
		private Object GetName(Object instance)
		{
			return (instance as PostProcessRefraction).Name;
		}
		private void SetName(Object instance, Object value)
		{
			(instance as PostProcessRefraction).Name = (string) value;
		}
	}
}
