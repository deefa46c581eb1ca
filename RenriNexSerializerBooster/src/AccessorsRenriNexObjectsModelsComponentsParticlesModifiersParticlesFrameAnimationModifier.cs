/*
 * Exposes the properties of a ParticlesFrameAnimationModifier, fourteen in all, as string-keyed
 * getter and setter delegates registered through AddAccessor on ReflectionAccessors.
 * FrameAnimation is the only property read directly on the modifier type; the rest are reached by
 * casting the instance to ObjectComponent, BasicSceneObject or BasicObject first. Getters return
 * results as object, and setters cast the untyped value back to the property's declared type.
 * Unlike the color and size modifier accessors, no Keys or Map entries are registered.
 */
using RenriNex.Engine.StaticReflection;
using System;

namespace RenriNex.SerializerBooster
{
#region Accessors
public class AccessorsRenriNexObjectsModelsComponentsParticlesModifiersParticlesFrameAnimationModifier : ReflectionAccessors
{
	/// <summary>
	/// Every delegate here is an instance method group bound to this object. None of the methods
	/// reads instance state, so one accessor object serves any number of modifiers.
	/// </summary>
	public AccessorsRenriNexObjectsModelsComponentsParticlesModifiersParticlesFrameAnimationModifier()
	{
	base.AddAccessor("Object",
		new Func<object, object>(GetObject),
		new Action<object, object>(SetObject));
	base.AddAccessor("Components",
		new Func<object, object>(GetComponents),
		new Action<object, object>(SetComponents));
	base.AddAccessor("ComponentsGroups",
		new Func<object, object>(GetComponentsGroups),
		new Action<object, object>(SetComponentsGroups));
	base.AddAccessor("FrameAnimation",
		new Func<object, object>(GetFrameAnimation),
		new Action<object, object>(SetFrameAnimation));
	base.AddAccessor("Expanded",
		new Func<object, object>(GetExpanded),
		new Action<object, object>(SetExpanded));
	base.AddAccessor("Visible",
		new Func<object, object>(GetVisible),
		new Action<object, object>(SetVisible));
	base.AddAccessor("Locked",
		new Func<object, object>(GetLocked),
		new Action<object, object>(SetLocked));
	base.AddAccessor("Behavior",
		new Func<object, object>(GetBehavior),
		new Action<object, object>(SetBehavior));
	base.AddAccessor("BehaviorOptions",
		new Func<object, object>(GetBehaviorOptions),
		new Action<object, object>(SetBehaviorOptions));
	base.AddAccessor("NativeDataModel",
		new Func<object, object>(GetNativeDataModel),
		new Action<object, object>(SetNativeDataModel));
	base.AddAccessor("EnableBehavior",
		new Func<object, object>(GetEnableBehavior),
		new Action<object, object>(SetEnableBehavior));
	base.AddAccessor("MetaData",
		new Func<object, object>(GetMetaData),
		new Action<object, object>(SetMetaData));
	base.AddAccessor("Id",
		new Func<object, object>(GetId),
		new Action<object, object>(SetId));
	base.AddAccessor("Name",
		new Func<object, object>(GetName),
		new Action<object, object>(SetName));
	}
	object GetObject(object instance)
	{
		// A non-matching instance makes as give null, and the cast to ObjectComponent keeps that
		// null, so reading Object throws NullReferenceException.
		return ((RenriNex.Objects.Models.Components.ObjectComponent)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesFrameAnimationModifier)).Object;
	}
	/// <summary>
	/// The value is not checked against the instance here, so a component can be given any
	/// BasicSceneObject, or null.
	/// </summary>
	void SetObject(object instance, object value)
	{
		((RenriNex.Objects.Models.Components.ObjectComponent)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesFrameAnimationModifier)).Object = (RenriNex.Objects.Models.Abstracts.BasicSceneObject)value;
	}
	object GetComponents(object instance)
	{
		// Returns the Components list typed as object; callers must cast it back to a List of
		// ObjectComponent to use it.
		return ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesFrameAnimationModifier)).Components;
	}
	/// <summary>
	/// Only a List of ObjectComponent or null is accepted. A List of any other element type throws
	/// InvalidCastException, since List&lt;T&gt; casts need the exact T.
	/// </summary>
	void SetComponents(object instance, object value)
	{
		((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesFrameAnimationModifier)).Components = (System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>)value;
	}
	object GetComponentsGroups(object instance)
	{
		return ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesFrameAnimationModifier)).ComponentsGroups;
	}
	void SetComponentsGroups(object instance, object value)
	{
		((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesFrameAnimationModifier)).ComponentsGroups = (System.Collections.Generic.Dictionary<string, RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value;
	}
	object GetFrameAnimation(object instance)
	{
		return (instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesFrameAnimationModifier).FrameAnimation;
	}
	/// <summary>
	/// Accepts a ResourceFrameAnimation, a subclass of it, or null; any other resource type fails
	/// the cast.
	/// </summary>
	void SetFrameAnimation(object instance, object value)
	{
		(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesFrameAnimationModifier).FrameAnimation = (RenriNex.Objects.Models.Resources.ResourceFrameAnimation)value;
	}
	object GetExpanded(object instance)
	{
		return ((RenriNex.Objects.Models.Components.ObjectComponent)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesFrameAnimationModifier)).Expanded;
	}
	/// <summary>
	/// Expanded, Visible and Locked are bool members reached through ObjectComponent. Their setters
	/// unbox value and throw NullReferenceException on null.
	/// </summary>
	void SetExpanded(object instance, object value)
	{
		((RenriNex.Objects.Models.Components.ObjectComponent)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesFrameAnimationModifier)).Expanded = (bool)value;
	}
	object GetVisible(object instance)
	{
		return ((RenriNex.Objects.Models.Components.ObjectComponent)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesFrameAnimationModifier)).Visible;
	}
	void SetVisible(object instance, object value)
	{
		((RenriNex.Objects.Models.Components.ObjectComponent)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesFrameAnimationModifier)).Visible = (bool)value;
	}
	object GetLocked(object instance)
	{
		return ((RenriNex.Objects.Models.Components.ObjectComponent)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesFrameAnimationModifier)).Locked;
	}
	/// <summary>
	/// A boxed bool? that has a value unboxes fine here, since boxing a nullable yields the
	/// underlying bool. A boxed empty bool? is null and throws.
	/// </summary>
	void SetLocked(object instance, object value)
	{
		((RenriNex.Objects.Models.Components.ObjectComponent)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesFrameAnimationModifier)).Locked = (bool)value;
	}
	object GetBehavior(object instance)
	{
		// Behavior comes back as a string reference, without boxing.
		return ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesFrameAnimationModifier)).Behavior;
	}
	void SetBehavior(object instance, object value)
	{
		((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesFrameAnimationModifier)).Behavior = (string)value;
	}
	object GetBehaviorOptions(object instance)
	{
		return ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesFrameAnimationModifier)).BehaviorOptions;
	}
	/// <summary>
	/// BehaviorOptions here is the type from RenriNex.Objects.Models.Abstracts. The property and
	/// its type share a name, and the cast names the type.
	/// </summary>
	void SetBehaviorOptions(object instance, object value)
	{
		((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesFrameAnimationModifier)).BehaviorOptions = (RenriNex.Objects.Models.Abstracts.BehaviorOptions)value;
	}
	object GetNativeDataModel(object instance)
	{
		return ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesFrameAnimationModifier)).NativeDataModel;
	}
	/// <summary>
	/// Accepts an ObjectNativeDataModel, a subclass of it, or null.
	/// </summary>
	void SetNativeDataModel(object instance, object value)
	{
		((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesFrameAnimationModifier)).NativeDataModel = (RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value;
	}
	object GetEnableBehavior(object instance)
	{
		return ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesFrameAnimationModifier)).EnableBehavior;
	}
	/// <summary>
	/// EnableBehavior is a bool reached through BasicSceneObject, not ObjectComponent, so it is
	/// cast differently from Visible and Locked, though it follows the same unboxing rules.
	/// </summary>
	void SetEnableBehavior(object instance, object value)
	{
		((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesFrameAnimationModifier)).EnableBehavior = (bool)value;
	}
	object GetMetaData(object instance)
	{
		return ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesFrameAnimationModifier)).MetaData;
	}
	/// <summary>
	/// MetaData takes an ObjectsMetaData from RenriNex.Objects.Models, a different namespace from
	/// the Abstracts types used above.
	/// </summary>
	void SetMetaData(object instance, object value)
	{
		((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesFrameAnimationModifier)).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value;
	}
	object GetId(object instance)
	{
		return ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesFrameAnimationModifier)).Id;
	}
	/// <summary>
	/// Id is assigned as given; null and empty strings both pass.
	/// </summary>
	void SetId(object instance, object value)
	{
		((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesFrameAnimationModifier)).Id = (string)value;
	}
	object GetName(object instance)
	{
		return ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesFrameAnimationModifier)).Name;
	}
	/// <summary>
	/// Setting Name with anything but a string or null throws InvalidCastException before the
	/// property changes.
	/// </summary>
	void SetName(object instance, object value)
	{
		((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesFrameAnimationModifier)).Name = (string)value;
	}
}
#endregion
}
