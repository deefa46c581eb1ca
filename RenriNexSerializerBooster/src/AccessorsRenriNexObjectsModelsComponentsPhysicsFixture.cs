/*
 * Exposes each listed property of a physics Fixture as a pair of object-typed delegates, a getter
 * taking the instance and a setter taking the instance and a new value, registered under a string
 * key through AddAccessor of the ReflectionAccessors base. The constructor does all registration,
 * so the pairs exist as soon as the object is built, and no other state is kept here. Each getter
 * casts the instance with as and reads one property, boxing value types; each setter casts the
 * instance the same way and casts the value to the property's declared type before assigning.
 */
using System;

using RenriNex.Objects.Models.Components.Physics;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Nineteen keys are registered; thirteen of them, from Object to Name without the
	/// physics-specific ones, are also registered with the same property types by the
	/// SpriteImageComponent accessors.
	/// </summary>
	public class AccessorsRenriNexObjectsModelsComponentsPhysicsFixture : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		/// <summary>
		/// Keys are plain string literals, so renaming a Fixture property breaks compilation only
		/// inside the getter and setter bodies, while the key keeps its old text until edited by
		/// hand.
		/// </summary>
		public AccessorsRenriNexObjectsModelsComponentsPhysicsFixture ()
		{
			// Each call passes the key, then the getter, then the setter, both bound to private
			// methods of this instance.
			this.AddAccessor ("PhysicsShapesDataContainer",
				new Func<object, object> (this.GetPhysicsShapesDataContainer),
				new Action<object, object> (this.SetPhysicsShapesDataContainer)
			);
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
			this.AddAccessor ("Friction",
				new Func<object, object> (this.GetFriction),
				new Action<object, object> (this.SetFriction)
			);
			this.AddAccessor ("Density",
				new Func<object, object> (this.GetDensity),
				new Action<object, object> (this.SetDensity)
			);
			// Key and property are both spelled Bonce; changing the spelling in one place leaves
			// the other as it was.
			this.AddAccessor ("Bonce",
				new Func<object, object> (this.GetBonce),
				new Action<object, object> (this.SetBonce)
			);
			this.AddAccessor ("ObjectCategory",
				new Func<object, object> (this.GetObjectCategory),
				new Action<object, object> (this.SetObjectCategory)
			);
			// CollideWith is declared with the same type as ObjectCategory, so a value read under
			// one of these two keys can be written under the other without a cast failure.
			this.AddAccessor ("CollideWith",
				new Func<object, object> (this.GetCollideWith),
				new Action<object, object> (this.SetCollideWith)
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
		/// If instance is null or not a Fixture, as yields null and reading the property throws
		/// NullReferenceException, not InvalidCastException, so a wrong object and a missing one
		/// fail the same way.
		/// </summary>
		private object GetPhysicsShapesDataContainer (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.Physics.Fixture).PhysicsShapesDataContainer;
		}
		/// <summary>
		/// The receiver is evaluated first, but its null check happens only at the setter call,
		/// after the value cast, so when both arguments are wrong the InvalidCastException from the
		/// value is thrown first.
		/// </summary>
		private void SetPhysicsShapesDataContainer (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.Physics.Fixture).PhysicsShapesDataContainer = ((RenriNex.Objects.Models.Components.Physics.PhysicsShapesDataContainer)value);
		}
		private object GetObject (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.Physics.Fixture).Object;
		}
		private void SetObject (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.Physics.Fixture).Object = ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)value);
		}
		private object GetComponents (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.Physics.Fixture).Components;
		}
		/// <summary>
		/// The value must be a List of ObjectComponent exactly, or null, which passes the cast and
		/// reaches the property setter; a List of a derived component type throws
		/// InvalidCastException because List is not covariant.
		/// </summary>
		private void SetComponents (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.Physics.Fixture).Components = ((System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>)value);
		}
		private object GetComponentsGroups (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.Physics.Fixture).ComponentsGroups;
		}
		/// <summary>
		/// The dictionary must have String keys and ComponentsGroup values exactly, otherwise the
		/// cast throws.
		/// </summary>
		private void SetComponentsGroups (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.Physics.Fixture).ComponentsGroups = ((System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value);
		}
		/// <summary>
		/// Friction is Single, so the result is a boxed float, and a caller unboxing it as double
		/// gets InvalidCastException.
		/// </summary>
		private object GetFriction (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.Physics.Fixture).Friction;
		}
		/// <summary>
		/// Unboxing needs a boxed Single exactly: 0.5f works, a boxed double 0.5 or a boxed int 1
		/// throws InvalidCastException, and null throws NullReferenceException.
		/// </summary>
		private void SetFriction (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.Physics.Fixture).Friction = ((System.Single)value);
		}
		private object GetDensity (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.Physics.Fixture).Density;
		}
		/// <summary>
		/// Density follows the same unboxing rule as Friction, as does Bonce below.
		/// </summary>
		private void SetDensity (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.Physics.Fixture).Density = ((System.Single)value);
		}
		private object GetBonce (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.Physics.Fixture).Bonce;
		}
		private void SetBonce (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.Physics.Fixture).Bonce = ((System.Single)value);
		}
		private object GetObjectCategory (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.Physics.Fixture).ObjectCategory;
		}
		private void SetObjectCategory (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.Physics.Fixture).ObjectCategory = ((RenriNex.Objects.Models.Entities.ObjectCategory)value);
		}
		private object GetCollideWith (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.Physics.Fixture).CollideWith;
		}
		private void SetCollideWith (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.Physics.Fixture).CollideWith = ((RenriNex.Objects.Models.Entities.ObjectCategory)value);
		}
		private object GetExpanded (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.Physics.Fixture).Expanded;
		}
		/// <summary>
		/// This and the other Boolean setters accept only a boxed bool; null throws
		/// NullReferenceException and a boxed int 1 throws InvalidCastException.
		/// </summary>
		private void SetExpanded (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.Physics.Fixture).Expanded = ((System.Boolean)value);
		}
		private object GetVisible (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.Physics.Fixture).Visible;
		}
		private void SetVisible (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.Physics.Fixture).Visible = ((System.Boolean)value);
		}
		private object GetLocked (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.Physics.Fixture).Locked;
		}
		private void SetLocked (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.Physics.Fixture).Locked = ((System.Boolean)value);
		}
		private object GetBehavior (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.Physics.Fixture).Behavior;
		}
		/// <summary>
		/// A null value passes the string cast and is handed to the property setter; any non-string
		/// object throws InvalidCastException.
		/// </summary>
		private void SetBehavior (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.Physics.Fixture).Behavior = ((System.String)value);
		}
		private object GetBehaviorOptions (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.Physics.Fixture).BehaviorOptions;
		}
		private void SetBehaviorOptions (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.Physics.Fixture).BehaviorOptions = ((RenriNex.Objects.Models.Abstracts.BehaviorOptions)value);
		}
		private object GetNativeDataModel (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.Physics.Fixture).NativeDataModel;
		}
		private void SetNativeDataModel (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.Physics.Fixture).NativeDataModel = ((RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value);
		}
		private object GetEnableBehavior (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.Physics.Fixture).EnableBehavior;
		}
		private void SetEnableBehavior (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.Physics.Fixture).EnableBehavior = ((System.Boolean)value);
		}
		private object GetMetaData (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.Physics.Fixture).MetaData;
		}
		private void SetMetaData (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.Physics.Fixture).MetaData = ((RenriNex.Objects.Models.ObjectsMetaData)value);
		}
		private object GetId (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.Physics.Fixture).Id;
		}
		/// <summary>
		/// Nothing here checks the Id's format or whether another instance uses it; the string goes
		/// straight to the property setter.
		/// </summary>
		private void SetId (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.Physics.Fixture).Id = ((System.String)value);
		}
		private object GetName (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.Physics.Fixture).Name;
		}
		private void SetName (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.Physics.Fixture).Name = ((System.String)value);
		}
	}
}
