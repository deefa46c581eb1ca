/*
 * Gives each property of a PostProcessColorCorrection an untyped getter and setter, and the
 * constructor passes them, keyed by property name, to the inherited AddAccessor. Every getter
 * casts the Object instance with as and returns the property, boxing value types such as the short
 * Rotation, the byte scales and the int Offset. Every setter casts the instance the same way, then
 * unboxes or casts the value. Because unboxing requires the exact boxed type, callers must box
 * numbers with the property's own numeric type, not a wider one. The class has no fields of its
 * own.
 */
using System;
using System.Collections.Generic;

using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// If the instance is null or of another type, as yields null, and every accessor here then
	/// throws NullReferenceException at the member access.
	/// </summary>
	public class AccessorsRenriNexObjectsModelsComponentsPostProcessColorCorrection : ReflectionAccessors
	{
		public AccessorsRenriNexObjectsModelsComponentsPostProcessColorCorrection()
		{
			// Eighteen name-and-delegate pairs are passed, in the same order as the methods below.
			// Each name string must equal the property its pair touches, because the compiler
			// checks only the method bodies.
			this.AddAccessor("Object", GetObject, SetObject);
			this.AddAccessor("Components", GetComponents, SetComponents);
			this.AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
			this.AddAccessor("Rotation", GetRotation, SetRotation);
			this.AddAccessor("ScaleX", GetScaleX, SetScaleX);
			this.AddAccessor("ScaleY", GetScaleY, SetScaleY);
			this.AddAccessor("Offset", GetOffset, SetOffset);
			this.AddAccessor("Color", GetColor, SetColor);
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
			return (instance as PostProcessColorCorrection).Object;
		}
		private void SetObject(Object instance, Object value)
		{
			(instance as PostProcessColorCorrection).Object = (BasicSceneObject) value;
		}
		private Object GetComponents(Object instance)
		{
			return (instance as PostProcessColorCorrection).Components;
		}
		/// <summary>
		/// The cast accepts null and any List&lt;ObjectComponent&gt;. An object of any other type
		/// throws InvalidCastException.
		/// </summary>
		private void SetComponents(Object instance, Object value)
		{
			(instance as PostProcessColorCorrection).Components = (List<ObjectComponent>) value;
		}
		private Object GetComponentsGroups(Object instance)
		{
			return (instance as PostProcessColorCorrection).ComponentsGroups;
		}
		/// <summary>
		/// The value must be a Dictionary&lt;string, ComponentsGroup&gt; or null. An object of an
		/// unrelated type throws InvalidCastException, even if it holds the same keys and values.
		/// </summary>
		private void SetComponentsGroups(Object instance, Object value)
		{
			(instance as PostProcessColorCorrection).ComponentsGroups = (Dictionary<string, ComponentsGroup>) value;
		}
		/// <summary>
		/// Rotation is a short, so the getter returns a boxed short. Code that unboxes the result
		/// as int throws InvalidCastException.
		/// </summary>
		private Object GetRotation(Object instance)
		{
			return (instance as PostProcessColorCorrection).Rotation;
		}
		/// <summary>
		/// Only a boxed short unboxes here. A boxed int 90 throws InvalidCastException even though
		/// 90 fits in a short, so callers must convert first, as in (object)(short)90.
		/// </summary>
		private void SetRotation(Object instance, Object value)
		{
			(instance as PostProcessColorCorrection).Rotation = (short) value;
		}
		private Object GetScaleX(Object instance)
		{
			return (instance as PostProcessColorCorrection).ScaleX;
		}
		/// <summary>
		/// The cast unboxes to byte, so the boxed value must already be a byte. A boxed int 200
		/// throws, while (object)(byte)200 assigns 200. Because of this, ScaleX only receives
		/// values from 0 to 255 through this path.
		/// </summary>
		private void SetScaleX(Object instance, Object value)
		{
			(instance as PostProcessColorCorrection).ScaleX = (byte) value;
		}
		private Object GetScaleY(Object instance)
		{
			return (instance as PostProcessColorCorrection).ScaleY;
		}
		private void SetScaleY(Object instance, Object value)
		{
			(instance as PostProcessColorCorrection).ScaleY = (byte) value;
		}
		private Object GetOffset(Object instance)
		{
			return (instance as PostProcessColorCorrection).Offset;
		}
		/// <summary>
		/// Offset takes a boxed int. A boxed long or short is rejected with InvalidCastException,
		/// and null is rejected with NullReferenceException.
		/// </summary>
		private void SetOffset(Object instance, Object value)
		{
			(instance as PostProcessColorCorrection).Offset = (int) value;
		}
		private Object GetColor(Object instance)
		{
			return (instance as PostProcessColorCorrection).Color;
		}
		/// <summary>
		/// Color is a value type from RenriNex.Mathematics, so the value must be a boxed
		/// Color; a null value throws instead of assigning a default.
		/// </summary>
		private void SetColor(Object instance, Object value)
		{
			(instance as PostProcessColorCorrection).Color = (Color) value;
		}
		private Object GetExpanded(Object instance)
		{
			return (instance as PostProcessColorCorrection).Expanded;
		}
		private void SetExpanded(Object instance, Object value)
		{
			(instance as PostProcessColorCorrection).Expanded = (bool) value;
		}
		private Object GetVisible(Object instance)
		{
			return (instance as PostProcessColorCorrection).Visible;
		}
		/// <summary>
		/// Only a boxed bool is accepted here, and null throws instead of being read as false.
		/// </summary>
		private void SetVisible(Object instance, Object value)
		{
			(instance as PostProcessColorCorrection).Visible = (bool) value;
		}
		private Object GetLocked(Object instance)
		{
			return (instance as PostProcessColorCorrection).Locked;
		}
		private void SetLocked(Object instance, Object value)
		{
			(instance as PostProcessColorCorrection).Locked = (bool) value;
		}
		private Object GetBehavior(Object instance)
		{
			return (instance as PostProcessColorCorrection).Behavior;
		}
		private void SetBehavior(Object instance, Object value)
		{
			(instance as PostProcessColorCorrection).Behavior = (string) value;
		}
		private Object GetBehaviorOptions(Object instance)
		{
			return (instance as PostProcessColorCorrection).BehaviorOptions;
		}
		private void SetBehaviorOptions(Object instance, Object value)
		{
			(instance as PostProcessColorCorrection).BehaviorOptions = (BehaviorOptions) value;
		}
		private Object GetNativeDataModel(Object instance)
		{
			return (instance as PostProcessColorCorrection).NativeDataModel;
		}
		private void SetNativeDataModel(Object instance, Object value)
		{
			(instance as PostProcessColorCorrection).NativeDataModel = (ObjectNativeDataModel) value;
		}
		private Object GetEnableBehavior(Object instance)
		{
			return (instance as PostProcessColorCorrection).EnableBehavior;
		}
		private void SetEnableBehavior(Object instance, Object value)
		{
			(instance as PostProcessColorCorrection).EnableBehavior = (bool) value;
		}
		private Object GetMetaData(Object instance)
		{
			return (instance as PostProcessColorCorrection).MetaData;
		}
		private void SetMetaData(Object instance, Object value)
		{
			(instance as PostProcessColorCorrection).MetaData = (ObjectsMetaData) value;
		}
		private Object GetId(Object instance)
		{
			return (instance as PostProcessColorCorrection).Id;
		}
		/// <summary>
		/// Id is written without any check for null, empty or repeated values.
		/// </summary>
		private void SetId(Object instance, Object value)
		{
			(instance as PostProcessColorCorrection).Id = (string) value;
		}
		private Object GetName(Object instance)
		{
			return (instance as PostProcessColorCorrection).Name;
		}
		private void SetName(Object instance, Object value)
		{
			(instance as PostProcessColorCorrection).Name = (string) value;
		}
	}
}
