/*
 * Exposes each listed property of a SpriteImageComponent as a getter and setter pair of
 * object-typed delegates, registered under string keys in the constructor through AddAccessor of
 * the ReflectionAccessors base. Fifteen keys are registered: thirteen shared with the Fixture
 * accessors, with the same property types, plus RenderTarget and Image. Getters cast the instance
 * with as and box value-type results; setters cast the instance the same way and cast the value to
 * the declared property type, so a wrong value type throws at the cast.
 */
using System;

using RenriNex.Objects.Models.Components;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Keeping the thirteen shared keys spelled as in the Fixture accessors means the same key
	/// names work on either component type, but each class holds its own copy of the literals.
	/// </summary>
	public class AccessorsRenriNexObjectsModelsComponentsSpriteImageComponent : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		/// <summary>
		/// All registration happens here, so adding a property to SpriteImageComponent needs a new
		/// AddAccessor call plus its getter and setter, or that property has no key.
		/// </summary>
		public AccessorsRenriNexObjectsModelsComponentsSpriteImageComponent ()
		{
			this.AddAccessor ("Object",
				new Func<object, object> (this.GetObject),
				new Action<object, object> (this.SetObject)
			);
			this.AddAccessor ("Components",
				new Func<object, object> (this.GetComponents),
				new Action<object, object> (this.SetComponents)
			);
			this.AddAccessor ("ComponentsGroups",
				new Func<object, object> (this.GetComponentsGroups),
				new Action<object, object> (this.SetComponentsGroups)
			);
			// RenderTarget is declared as a Camera, so only a Camera value, or null, can be set
			// under this key.
			this.AddAccessor ("RenderTarget",
				new Func<object, object> (this.GetRenderTarget),
				new Action<object, object> (this.SetRenderTarget)
			);
			// Image values must be a ResourceImage or null; any other object throws
			// InvalidCastException at the cast.
			this.AddAccessor ("Image",
				new Func<object, object> (this.GetImage),
				new Action<object, object> (this.SetImage)
			);
			this.AddAccessor ("Expanded",
				new Func<object, object> (this.GetExpanded),
				new Action<object, object> (this.SetExpanded)
			);
			this.AddAccessor ("Visible",
				new Func<object, object> (this.GetVisible),
				new Action<object, object> (this.SetVisible)
			);
			this.AddAccessor ("Locked",
				new Func<object, object> (this.GetLocked),
				new Action<object, object> (this.SetLocked)
			);
			this.AddAccessor ("Behavior",
				new Func<object, object> (this.GetBehavior),
				new Action<object, object> (this.SetBehavior)
			);
			this.AddAccessor ("BehaviorOptions",
				new Func<object, object> (this.GetBehaviorOptions),
				new Action<object, object> (this.SetBehaviorOptions)
			);
			this.AddAccessor ("NativeDataModel",
				new Func<object, object> (this.GetNativeDataModel),
				new Action<object, object> (this.SetNativeDataModel)
			);
			this.AddAccessor ("EnableBehavior",
				new Func<object, object> (this.GetEnableBehavior),
				new Action<object, object> (this.SetEnableBehavior)
			);
			this.AddAccessor ("MetaData",
				new Func<object, object> (this.GetMetaData),
				new Action<object, object> (this.SetMetaData)
			);
			this.AddAccessor ("Id",
				new Func<object, object> (this.GetId),
				new Action<object, object> (this.SetId)
			);
			this.AddAccessor ("Name",
				new Func<object, object> (this.GetName),
				new Action<object, object> (this.SetName)
			);
		}
		
		/// <summary>
		/// A null instance, or one that is not a SpriteImageComponent, makes as yield null, and the
		/// property read throws NullReferenceException.
		/// </summary>
		private object GetObject (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.SpriteImageComponent).Object;
		}
		/// <summary>
		/// The value cast runs before the setter call on the receiver, so a bad value throws
		/// InvalidCastException even when the instance is also wrong.
		/// </summary>
		private void SetObject (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.SpriteImageComponent).Object = ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)value);
		}
		private object GetComponents (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.SpriteImageComponent).Components;
		}
		/// <summary>
		/// Only a List of ObjectComponent itself passes; List is not covariant, so a list typed
		/// with a derived component throws.
		/// </summary>
		private void SetComponents (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.SpriteImageComponent).Components = ((System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>)value);
		}
		private object GetComponentsGroups (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.SpriteImageComponent).ComponentsGroups;
		}
		private void SetComponentsGroups (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.SpriteImageComponent).ComponentsGroups = ((System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value);
		}
		/// <summary>
		/// The getter returns whatever the property holds, including null when no Camera is set.
		/// </summary>
		private object GetRenderTarget (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.SpriteImageComponent).RenderTarget;
		}
		private void SetRenderTarget (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.SpriteImageComponent).RenderTarget = ((RenriNex.Objects.Models.Entities.Camera)value);
		}
		private object GetImage (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.SpriteImageComponent).Image;
		}
		/// <summary>
		/// The cast accepts null, which then goes to the Image property setter as is.
		/// </summary>
		private void SetImage (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.SpriteImageComponent).Image = ((RenriNex.Objects.Models.Resources.ResourceImage)value);
		}
		private object GetExpanded (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.SpriteImageComponent).Expanded;
		}
		/// <summary>
		/// Only a boxed bool passes: true works, a boxed int 1 throws InvalidCastException and null
		/// throws NullReferenceException; Visible, Locked and EnableBehavior follow the same rule.
		/// </summary>
		private void SetExpanded (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.SpriteImageComponent).Expanded = ((System.Boolean)value);
		}
		private object GetVisible (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.SpriteImageComponent).Visible;
		}
		private void SetVisible (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.SpriteImageComponent).Visible = ((System.Boolean)value);
		}
		private object GetLocked (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.SpriteImageComponent).Locked;
		}
		private void SetLocked (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.SpriteImageComponent).Locked = ((System.Boolean)value);
		}
		private object GetBehavior (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.SpriteImageComponent).Behavior;
		}
		/// <summary>
		/// A null string passes the cast; a non-string value throws InvalidCastException.
		/// </summary>
		private void SetBehavior (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.SpriteImageComponent).Behavior = ((System.String)value);
		}
		private object GetBehaviorOptions (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.SpriteImageComponent).BehaviorOptions;
		}
		private void SetBehaviorOptions (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.SpriteImageComponent).BehaviorOptions = ((RenriNex.Objects.Models.Abstracts.BehaviorOptions)value);
		}
		private object GetNativeDataModel (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.SpriteImageComponent).NativeDataModel;
		}
		/// <summary>
		/// Whatever the value's runtime type, it must cast to ObjectNativeDataModel or the
		/// assignment never happens.
		/// </summary>
		private void SetNativeDataModel (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.SpriteImageComponent).NativeDataModel = ((RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value);
		}
		private object GetEnableBehavior (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.SpriteImageComponent).EnableBehavior;
		}
		private void SetEnableBehavior (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.SpriteImageComponent).EnableBehavior = ((System.Boolean)value);
		}
		private object GetMetaData (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.SpriteImageComponent).MetaData;
		}
		private void SetMetaData (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.SpriteImageComponent).MetaData = ((RenriNex.Objects.Models.ObjectsMetaData)value);
		}
		private object GetId (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.SpriteImageComponent).Id;
		}
		/// <summary>
		/// Id is passed to the property setter with no format or uniqueness check in this method.
		/// </summary>
		private void SetId (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.SpriteImageComponent).Id = ((System.String)value);
		}
		private object GetName (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.SpriteImageComponent).Name;
		}
		/// <summary>
		/// Name is the last key registered; the order of registration has no other effect within
		/// this class.
		/// </summary>
		private void SetName (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.SpriteImageComponent).Name = ((System.String)value);
		}
	}
}
