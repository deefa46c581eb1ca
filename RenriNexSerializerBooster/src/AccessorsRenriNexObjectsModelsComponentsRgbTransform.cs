/*
 * Lets code that holds an RgbTransform only as object read and write 15 of its properties, each
 * registered with the base ReflectionAccessors as a name plus a getter and a setter delegate.
 * Entries and SelectedIndex come first. The other 13 names, and the types their setters cast to,
 * match the ResourceLink accessors, except that Resource is absent. Every setter casts or unboxes
 * the incoming value before assigning it, so a wrong type throws there and the property setter is
 * never reached.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Abstracts;
using System.Collections.Generic;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Components;
namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsModelsComponentsRgbTransform : ReflectionAccessors
	{
		/// <summary>
		/// Adding an accessor means writing a Get/Set pair below and registering it here with a key
		/// identical to the property name.
		/// </summary>
		public AccessorsRenriNexObjectsModelsComponentsRgbTransform()
		{
			base.AddAccessor("Entries", new Func<object, object>(this.GetEntries), new Action<object, object>(this.SetEntries));
			base.AddAccessor("SelectedIndex", new Func<object, object>(this.GetSelectedIndex), new Action<object, object>(this.SetSelectedIndex));
			base.AddAccessor("Object", new Func<object, object>(this.GetObject), new Action<object, object>(this.SetObject));
			base.AddAccessor("Components", new Func<object, object>(this.GetComponents), new Action<object, object>(this.SetComponents));
			base.AddAccessor("ComponentsGroups", new Func<object, object>(this.GetComponentsGroups), new Action<object, object>(this.SetComponentsGroups));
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
		private object GetEntries(object instance)
		{
			return (instance as RgbTransform).Entries;
		}
		/// <summary>
		/// Entries must be an RgbTransformEntry[] array; a List&lt;RgbTransformEntry&gt; with the
		/// same items throws InvalidCastException, while null is assigned as is.
		/// </summary>
		private void SetEntries(object instance, object value)
		{
			(instance as RgbTransform).Entries = (RgbTransformEntry[])value;
		}
		/// <summary>
		/// SelectedIndex comes back as a boxed int, so callers must unbox it with (int), not with
		/// (long) or (short).
		/// </summary>
		private object GetSelectedIndex(object instance)
		{
			return (instance as RgbTransform).SelectedIndex;
		}
		/// <summary>
		/// A boxed long 2L or a boxed short 2 throws InvalidCastException, and null throws
		/// NullReferenceException. The index is not compared with Entries here, so a value such as
		/// -1 or Entries.Length reaches the property unchanged.
		/// </summary>
		private void SetSelectedIndex(object instance, object value)
		{
			(instance as RgbTransform).SelectedIndex = (int)value;
		}
		/// <summary>
		/// A null instance, or one that is not an RgbTransform, turns the as-cast into null and
		/// this access into a NullReferenceException, as in every method of this class.
		/// </summary>
		private object GetObject(object instance)
		{
			return (instance as RgbTransform).Object;
		}
		private void SetObject(object instance, object value)
		{
			(instance as RgbTransform).Object = (BasicSceneObject)value;
		}
		private object GetComponents(object instance)
		{
			return (instance as RgbTransform).Components;
		}
		/// <summary>
		/// Null is assigned as is; anything other than a List&lt;ObjectComponent&gt; fails the
		/// cast.
		/// </summary>
		private void SetComponents(object instance, object value)
		{
			(instance as RgbTransform).Components = (List<ObjectComponent>)value;
		}
		private object GetComponentsGroups(object instance)
		{
			return (instance as RgbTransform).ComponentsGroups;
		}
		private void SetComponentsGroups(object instance, object value)
		{
			(instance as RgbTransform).ComponentsGroups = (Dictionary<string, ComponentsGroup>)value;
		}
		private object GetExpanded(object instance)
		{
			return (instance as RgbTransform).Expanded;
		}
		private void SetExpanded(object instance, object value)
		{
			(instance as RgbTransform).Expanded = (bool)value;
		}
		private object GetVisible(object instance)
		{
			return (instance as RgbTransform).Visible;
		}
		private void SetVisible(object instance, object value)
		{
			(instance as RgbTransform).Visible = (bool)value;
		}
		private object GetLocked(object instance)
		{
			return (instance as RgbTransform).Locked;
		}
		/// <summary>
		/// Needs a boxed bool; a boxed int 0 does not become false and throws instead.
		/// </summary>
		private void SetLocked(object instance, object value)
		{
			(instance as RgbTransform).Locked = (bool)value;
		}
		private object GetBehavior(object instance)
		{
			return (instance as RgbTransform).Behavior;
		}
		/// <summary>
		/// Any string, or null, is assigned unchanged.
		/// </summary>
		private void SetBehavior(object instance, object value)
		{
			(instance as RgbTransform).Behavior = (string)value;
		}
		private object GetBehaviorOptions(object instance)
		{
			return (instance as RgbTransform).BehaviorOptions;
		}
		private void SetBehaviorOptions(object instance, object value)
		{
			(instance as RgbTransform).BehaviorOptions = (BehaviorOptions)value;
		}
		private object GetNativeDataModel(object instance)
		{
			return (instance as RgbTransform).NativeDataModel;
		}
		private void SetNativeDataModel(object instance, object value)
		{
			(instance as RgbTransform).NativeDataModel = (ObjectNativeDataModel)value;
		}
		private object GetEnableBehavior(object instance)
		{
			return (instance as RgbTransform).EnableBehavior;
		}
		private void SetEnableBehavior(object instance, object value)
		{
			(instance as RgbTransform).EnableBehavior = (bool)value;
		}
		private object GetMetaData(object instance)
		{
			return (instance as RgbTransform).MetaData;
		}
		private void SetMetaData(object instance, object value)
		{
			(instance as RgbTransform).MetaData = (ObjectsMetaData)value;
		}
		private object GetId(object instance)
		{
			return (instance as RgbTransform).Id;
		}
		private void SetId(object instance, object value)
		{
			(instance as RgbTransform).Id = (string)value;
		}
		private object GetName(object instance)
		{
			return (instance as RgbTransform).Name;
		}
		/// <summary>
		/// Name is the last pair registered; like Id, it stores whatever string or null it is
		/// given.
		/// </summary>
		private void SetName(object instance, object value)
		{
			(instance as RgbTransform).Name = (string)value;
		}
	}
}
