/*
 * Lets code that holds a ResourceLink only as object read and write 14 of its properties. The
 * constructor gives the base ReflectionAccessors, through AddAccessor, one name per property
 * together with a getter delegate and a setter delegate, and each pair reaches the property it is
 * named after. Getters return the value typed as object. Setters cast the incoming object to the
 * property's declared type before assigning it, so a value of the wrong type fails at that cast.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Resources;
using System.Collections.Generic;
namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsModelsComponentsResourceLink : ReflectionAccessors
	{
		/// <summary>
		/// AddAccessor is called only here, so giving a new ResourceLink property an accessor takes
		/// a Get/Set method pair below plus one more registration line in this list.
		/// </summary>
		public AccessorsRenriNexObjectsModelsComponentsResourceLink()
		{
			// Each string key is spelled exactly like the property its delegates reach; a typo in
			// the literal is not caught at build time, unlike one in the methods.
			base.AddAccessor("Object", new Func<object, object>(this.GetObject), new Action<object, object>(this.SetObject));
			base.AddAccessor("Components", new Func<object, object>(this.GetComponents), new Action<object, object>(this.SetComponents));
			base.AddAccessor("ComponentsGroups", new Func<object, object>(this.GetComponentsGroups), new Action<object, object>(this.SetComponentsGroups));
			base.AddAccessor("Resource", new Func<object, object>(this.GetResource), new Action<object, object>(this.SetResource));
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
		/// An instance that is not a ResourceLink, or is null, makes the as-cast yield null, so
		/// reading Object throws NullReferenceException rather than InvalidCastException; the other
		/// methods here fail the same way.
		/// </summary>
		private object GetObject(object instance)
		{
			return (instance as ResourceLink).Object;
		}
		private void SetObject(object instance, object value)
		{
			(instance as ResourceLink).Object = (BasicSceneObject)value;
		}
		private object GetComponents(object instance)
		{
			return (instance as ResourceLink).Components;
		}
		/// <summary>
		/// A null value passes this cast and is assigned as is, while an ObjectComponent[] array or
		/// any other non-List&lt;ObjectComponent&gt; object throws InvalidCastException before the
		/// setter runs.
		/// </summary>
		private void SetComponents(object instance, object value)
		{
			(instance as ResourceLink).Components = (List<ObjectComponent>)value;
		}
		private object GetComponentsGroups(object instance)
		{
			return (instance as ResourceLink).ComponentsGroups;
		}
		/// <summary>
		/// A dictionary with other type arguments, such as Dictionary&lt;string, object&gt;, is a
		/// different type and fails this cast.
		/// </summary>
		private void SetComponentsGroups(object instance, object value)
		{
			(instance as ResourceLink).ComponentsGroups = (Dictionary<string, ComponentsGroup>)value;
		}
		private object GetResource(object instance)
		{
			return (instance as ResourceLink).Resource;
		}
		private void SetResource(object instance, object value)
		{
			(instance as ResourceLink).Resource = (Resource)value;
		}
		private object GetExpanded(object instance)
		{
			return (instance as ResourceLink).Expanded;
		}
		/// <summary>
		/// Unboxing needs a boxed bool: null throws NullReferenceException, and a boxed int 1
		/// throws InvalidCastException instead of becoming true.
		/// </summary>
		private void SetExpanded(object instance, object value)
		{
			(instance as ResourceLink).Expanded = (bool)value;
		}
		private object GetVisible(object instance)
		{
			return (instance as ResourceLink).Visible;
		}
		private void SetVisible(object instance, object value)
		{
			(instance as ResourceLink).Visible = (bool)value;
		}
		private object GetLocked(object instance)
		{
			return (instance as ResourceLink).Locked;
		}
		private void SetLocked(object instance, object value)
		{
			(instance as ResourceLink).Locked = (bool)value;
		}
		private object GetBehavior(object instance)
		{
			return (instance as ResourceLink).Behavior;
		}
		/// <summary>
		/// Only a reference cast happens here, so null is stored and any non-string value throws
		/// InvalidCastException.
		/// </summary>
		private void SetBehavior(object instance, object value)
		{
			(instance as ResourceLink).Behavior = (string)value;
		}
		private object GetBehaviorOptions(object instance)
		{
			return (instance as ResourceLink).BehaviorOptions;
		}
		private void SetBehaviorOptions(object instance, object value)
		{
			(instance as ResourceLink).BehaviorOptions = (BehaviorOptions)value;
		}
		private object GetNativeDataModel(object instance)
		{
			return (instance as ResourceLink).NativeDataModel;
		}
		private void SetNativeDataModel(object instance, object value)
		{
			(instance as ResourceLink).NativeDataModel = (ObjectNativeDataModel)value;
		}
		private object GetEnableBehavior(object instance)
		{
			return (instance as ResourceLink).EnableBehavior;
		}
		private void SetEnableBehavior(object instance, object value)
		{
			(instance as ResourceLink).EnableBehavior = (bool)value;
		}
		private object GetMetaData(object instance)
		{
			return (instance as ResourceLink).MetaData;
		}
		private void SetMetaData(object instance, object value)
		{
			(instance as ResourceLink).MetaData = (ObjectsMetaData)value;
		}
		private object GetId(object instance)
		{
			return (instance as ResourceLink).Id;
		}
		private void SetId(object instance, object value)
		{
			(instance as ResourceLink).Id = (string)value;
		}
		private object GetName(object instance)
		{
			return (instance as ResourceLink).Name;
		}
		/// <summary>
		/// Name, like Id and Behavior, uses a plain string cast, so null is accepted here too.
		/// </summary>
		private void SetName(object instance, object value)
		{
			(instance as ResourceLink).Name = (string)value;
		}
	}
}
