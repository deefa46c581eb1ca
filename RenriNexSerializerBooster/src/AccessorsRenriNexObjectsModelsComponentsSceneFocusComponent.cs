/*
 * Lets code that holds a SceneFocusComponent only as object read and write 18 of its properties,
 * registering a name, a getter delegate and a setter delegate for each with the base
 * ReflectionAccessors. It covers the names shared by the ResourceLink and RgbTransform accessors.
 * It also covers three Event properties (GotFocus, LostFocus and Pressed) and two bool flags
 * (Enabled and IgnoreInteractionFilter). Getters return values as object and box the bools.
 * Setters cast or unbox the value to its declared type, so a mismatched value throws before any
 * assignment.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Events;
using System.Collections.Generic;
namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsModelsComponentsSceneFocusComponent : ReflectionAccessors
	{
		/// <summary>
		/// The five pairs specific to this component are registered between ComponentsGroups and
		/// Expanded. A new property needs its own Get/Set methods and a line here whose key equals
		/// the property name.
		/// </summary>
		public AccessorsRenriNexObjectsModelsComponentsSceneFocusComponent()
		{
			base.AddAccessor("Object", new Func<object, object>(this.GetObject), new Action<object, object>(this.SetObject));
			base.AddAccessor("Components", new Func<object, object>(this.GetComponents), new Action<object, object>(this.SetComponents));
			base.AddAccessor("ComponentsGroups", new Func<object, object>(this.GetComponentsGroups), new Action<object, object>(this.SetComponentsGroups));
			base.AddAccessor("GotFocus", new Func<object, object>(this.GetGotFocus), new Action<object, object>(this.SetGotFocus));
			base.AddAccessor("LostFocus", new Func<object, object>(this.GetLostFocus), new Action<object, object>(this.SetLostFocus));
			base.AddAccessor("Pressed", new Func<object, object>(this.GetPressed), new Action<object, object>(this.SetPressed));
			base.AddAccessor("Enabled", new Func<object, object>(this.GetEnabled), new Action<object, object>(this.SetEnabled));
			base.AddAccessor("IgnoreInteractionFilter", new Func<object, object>(this.GetIgnoreInteractionFilter), new Action<object, object>(this.SetIgnoreInteractionFilter));
			base.AddAccessor("Expanded", new Func<object, object>(this.GetExpanded), new Action<object, object>(this.SetExpanded));
			base.AddAccessor("Visible", new Func<object, object>(this.GetVisible), new Action<object, object>(this.SetVisible));
			base.AddAccessor("Locked", new Func<object, object>(this.GetLocked), new Action<object, object>(this.SetLocked));
			base.AddAccessor("Behavior", new Func<object, object>(this.GetBehavior), new Action<object, object>(this.SetBehavior));
			base.AddAccessor("BehaviorOptions", new Func<object, object>(this.GetBehaviorOptions), new Action<object, object>(this.SetBehaviorOptions));
			base.AddAccessor("NativeDataModel", new Func<object, object>(this.GetNativeDataModel), new Action<object, object>(this.SetNativeDataModel));
			base.AddAccessor("EnableBehavior", new Func<object, object>(this.GetEnableBehavior), new Action<object, object>(this.SetEnableBehavior));
			base.AddAccessor("MetaData", new Func<object, object>(this.GetMetaData), new Action<object, object>(this.SetMetaData));
			base.AddAccessor("Id", new Func<object, object>(this.GetId), new Action<object, object>(this.SetId));
			base.AddAccessor("Name", new Func<object, object>(this.GetName), new Action<object, object>(this.SetName));
		}
		/// <summary>
		/// If instance is not a SceneFocusComponent, or is null, the as-cast gives null and this
		/// read throws NullReferenceException; every method below shares that behavior.
		/// </summary>
		private object GetObject(object instance)
		{
			return (instance as SceneFocusComponent).Object;
		}
		private void SetObject(object instance, object value)
		{
			(instance as SceneFocusComponent).Object = (BasicSceneObject)value;
		}
		private object GetComponents(object instance)
		{
			return (instance as SceneFocusComponent).Components;
		}
		/// <summary>
		/// Null is assigned unchanged; an array or any other non-List&lt;ObjectComponent&gt; object
		/// throws InvalidCastException.
		/// </summary>
		private void SetComponents(object instance, object value)
		{
			(instance as SceneFocusComponent).Components = (List<ObjectComponent>)value;
		}
		private object GetComponentsGroups(object instance)
		{
			return (instance as SceneFocusComponent).ComponentsGroups;
		}
		/// <summary>
		/// A Dictionary&lt;string, object&gt; fails this cast even if every value in it is a
		/// ComponentsGroup.
		/// </summary>
		private void SetComponentsGroups(object instance, object value)
		{
			(instance as SceneFocusComponent).ComponentsGroups = (Dictionary<string, ComponentsGroup>)value;
		}
		private object GetGotFocus(object instance)
		{
			return (instance as SceneFocusComponent).GotFocus;
		}
		/// <summary>
		/// GotFocus, LostFocus and Pressed all cast to the same Event type, so a value read through
		/// one of their getters passes another one's setter cast without error.
		/// </summary>
		private void SetGotFocus(object instance, object value)
		{
			(instance as SceneFocusComponent).GotFocus = (Event)value;
		}
		private object GetLostFocus(object instance)
		{
			return (instance as SceneFocusComponent).LostFocus;
		}
		private void SetLostFocus(object instance, object value)
		{
			(instance as SceneFocusComponent).LostFocus = (Event)value;
		}
		private object GetPressed(object instance)
		{
			return (instance as SceneFocusComponent).Pressed;
		}
		private void SetPressed(object instance, object value)
		{
			(instance as SceneFocusComponent).Pressed = (Event)value;
		}
		/// <summary>
		/// Enabled comes back boxed, so unbox it with (bool); a bool box cannot be unboxed as int.
		/// </summary>
		private object GetEnabled(object instance)
		{
			return (instance as SceneFocusComponent).Enabled;
		}
		/// <summary>
		/// Enabled and EnableBehavior are distinct properties with separate accessors, and this
		/// setter does not touch EnableBehavior. A null value throws NullReferenceException on
		/// unboxing.
		/// </summary>
		private void SetEnabled(object instance, object value)
		{
			(instance as SceneFocusComponent).Enabled = (bool)value;
		}
		private object GetIgnoreInteractionFilter(object instance)
		{
			return (instance as SceneFocusComponent).IgnoreInteractionFilter;
		}
		/// <summary>
		/// A boxed int 1 throws InvalidCastException here rather than setting the flag; only a
		/// boxed bool is accepted.
		/// </summary>
		private void SetIgnoreInteractionFilter(object instance, object value)
		{
			(instance as SceneFocusComponent).IgnoreInteractionFilter = (bool)value;
		}
		private object GetExpanded(object instance)
		{
			return (instance as SceneFocusComponent).Expanded;
		}
		private void SetExpanded(object instance, object value)
		{
			(instance as SceneFocusComponent).Expanded = (bool)value;
		}
		private object GetVisible(object instance)
		{
			return (instance as SceneFocusComponent).Visible;
		}
		private void SetVisible(object instance, object value)
		{
			(instance as SceneFocusComponent).Visible = (bool)value;
		}
		private object GetLocked(object instance)
		{
			return (instance as SceneFocusComponent).Locked;
		}
		/// <summary>
		/// Locked uses the same strict bool unboxing as Expanded and Visible.
		/// </summary>
		private void SetLocked(object instance, object value)
		{
			(instance as SceneFocusComponent).Locked = (bool)value;
		}
		private object GetBehavior(object instance)
		{
			return (instance as SceneFocusComponent).Behavior;
		}
		/// <summary>
		/// Behavior accepts any string or null; non-string values fail the cast.
		/// </summary>
		private void SetBehavior(object instance, object value)
		{
			(instance as SceneFocusComponent).Behavior = (string)value;
		}
		private object GetBehaviorOptions(object instance)
		{
			return (instance as SceneFocusComponent).BehaviorOptions;
		}
		private void SetBehaviorOptions(object instance, object value)
		{
			(instance as SceneFocusComponent).BehaviorOptions = (BehaviorOptions)value;
		}
		private object GetNativeDataModel(object instance)
		{
			return (instance as SceneFocusComponent).NativeDataModel;
		}
		private void SetNativeDataModel(object instance, object value)
		{
			(instance as SceneFocusComponent).NativeDataModel = (ObjectNativeDataModel)value;
		}
		private object GetEnableBehavior(object instance)
		{
			return (instance as SceneFocusComponent).EnableBehavior;
		}
		private void SetEnableBehavior(object instance, object value)
		{
			(instance as SceneFocusComponent).EnableBehavior = (bool)value;
		}
		private object GetMetaData(object instance)
		{
			return (instance as SceneFocusComponent).MetaData;
		}
		private void SetMetaData(object instance, object value)
		{
			(instance as SceneFocusComponent).MetaData = (ObjectsMetaData)value;
		}
		private object GetId(object instance)
		{
			return (instance as SceneFocusComponent).Id;
		}
		/// <summary>
		/// Id is cast as a plain string, so null is stored as is.
		/// </summary>
		private void SetId(object instance, object value)
		{
			(instance as SceneFocusComponent).Id = (string)value;
		}
		private object GetName(object instance)
		{
			return (instance as SceneFocusComponent).Name;
		}
		/// <summary>
		/// Name is the final pair registered in the constructor and follows the same string rule as
		/// Id.
		/// </summary>
		private void SetName(object instance, object value)
		{
			(instance as SceneFocusComponent).Name = (string)value;
		}
	}
}
