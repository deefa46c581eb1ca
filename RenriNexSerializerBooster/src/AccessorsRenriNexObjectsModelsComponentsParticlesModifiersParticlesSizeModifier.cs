/*
 * Maps the property names of a ParticlesSizeModifier to untyped getter and setter delegates,
 * registered in the constructor through AddAccessor on ReflectionAccessors. The entries follow the
 * color modifier accessors one for one, except that Keys holds ParticlesSizeModifierKey items and
 * Map is a float array. Keys and Map are read directly on the modifier, while the other thirteen
 * entries cast the instance to ObjectComponent, BasicSceneObject or BasicObject first. Getters box
 * value-typed results, and setters cast or unbox the incoming object, throwing on a mismatched
 * type.
 */
using RenriNex.Engine.StaticReflection;
using System;

namespace RenriNex.SerializerBooster
{
#region Accessors
/// <summary>
/// Declares no fields and keeps no state of its own, so the same instance can read and write any
/// number of size modifiers.
/// </summary>
public class AccessorsRenriNexObjectsModelsComponentsParticlesModifiersParticlesSizeModifier : ReflectionAccessors
{
	/// <summary>
	/// Fifteen entries are registered, each keyed by the same string as the property it reaches.
	/// AddAccessor receives them in the order written.
	/// </summary>
	public AccessorsRenriNexObjectsModelsComponentsParticlesModifiersParticlesSizeModifier()
	{
	base.AddAccessor("Keys",
		new Func<object, object>(GetKeys),
		new Action<object, object>(SetKeys));
	base.AddAccessor("Object",
		new Func<object, object>(GetObject),
		new Action<object, object>(SetObject));
	base.AddAccessor("Components",
		new Func<object, object>(GetComponents),
		new Action<object, object>(SetComponents));
	base.AddAccessor("ComponentsGroups",
		new Func<object, object>(GetComponentsGroups),
		new Action<object, object>(SetComponentsGroups));
	base.AddAccessor("Map",
		new Func<object, object>(GetMap),
		new Action<object, object>(SetMap));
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
	object GetKeys(object instance)
	{
		// Reading Keys from an object of another type, for example a ParticlesColorModifier, gets
		// null from as and throws NullReferenceException.
		return (instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifier).Keys;
	}
	/// <summary>
	/// Keys needs a List of ParticlesSizeModifierKey. A List of ParticlesColorModifierKey is a
	/// different type and throws InvalidCastException.
	/// </summary>
	void SetKeys(object instance, object value)
	{
		(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifier).Keys = (System.Collections.Generic.List<RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifierKey>)value;
	}
	object GetObject(object instance)
	{
		// Object is read through ObjectComponent, the base type used here for Object, Expanded,
		// Visible and Locked.
		return ((RenriNex.Objects.Models.Components.ObjectComponent)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifier)).Object;
	}
	void SetObject(object instance, object value)
	{
		((RenriNex.Objects.Models.Components.ObjectComponent)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifier)).Object = (RenriNex.Objects.Models.Abstracts.BasicSceneObject)value;
	}
	object GetComponents(object instance)
	{
		return ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifier)).Components;
	}
	/// <summary>
	/// Components must be a List of ObjectComponent or null; an IEnumerable of components is not
	/// converted.
	/// </summary>
	void SetComponents(object instance, object value)
	{
		((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifier)).Components = (System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>)value;
	}
	object GetComponentsGroups(object instance)
	{
		return ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifier)).ComponentsGroups;
	}
	/// <summary>
	/// ComponentsGroups needs a Dictionary with string keys and ComponentsGroup values. No
	/// conversion happens, and any other dictionary type throws.
	/// </summary>
	void SetComponentsGroups(object instance, object value)
	{
		((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifier)).ComponentsGroups = (System.Collections.Generic.Dictionary<string, RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value;
	}
	object GetMap(object instance)
	{
		// Returns the float array typed as object. Only the reference is passed on; this method
		// neither boxes the elements nor copies the array.
		return (instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifier).Map;
	}
	/// <summary>
	/// Map takes a float[] or null. Casting object to float[] does not convert element types, so a
	/// double[] or an int[] such as {1, 2} throws InvalidCastException.
	/// </summary>
	void SetMap(object instance, object value)
	{
		(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifier).Map = (float[])value;
	}
	object GetExpanded(object instance)
	{
		return ((RenriNex.Objects.Models.Components.ObjectComponent)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifier)).Expanded;
	}
	/// <summary>
	/// (bool)value unboxes the value. A null value throws NullReferenceException, and Expanded is
	/// left unchanged.
	/// </summary>
	void SetExpanded(object instance, object value)
	{
		((RenriNex.Objects.Models.Components.ObjectComponent)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifier)).Expanded = (bool)value;
	}
	object GetVisible(object instance)
	{
		return ((RenriNex.Objects.Models.Components.ObjectComponent)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifier)).Visible;
	}
	void SetVisible(object instance, object value)
	{
		((RenriNex.Objects.Models.Components.ObjectComponent)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifier)).Visible = (bool)value;
	}
	object GetLocked(object instance)
	{
		return ((RenriNex.Objects.Models.Components.ObjectComponent)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifier)).Locked;
	}
	/// <summary>
	/// Locked follows the same unboxing rule; passing the string "false" throws instead of being
	/// parsed.
	/// </summary>
	void SetLocked(object instance, object value)
	{
		((RenriNex.Objects.Models.Components.ObjectComponent)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifier)).Locked = (bool)value;
	}
	object GetBehavior(object instance)
	{
		// Behavior is returned as the string reference itself; a null Behavior comes back as null.
		return ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifier)).Behavior;
	}
	void SetBehavior(object instance, object value)
	{
		((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifier)).Behavior = (string)value;
	}
	object GetBehaviorOptions(object instance)
	{
		return ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifier)).BehaviorOptions;
	}
	/// <summary>
	/// Accepts a BehaviorOptions instance or null; the cast does not build one from other data.
	/// </summary>
	void SetBehaviorOptions(object instance, object value)
	{
		((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifier)).BehaviorOptions = (RenriNex.Objects.Models.Abstracts.BehaviorOptions)value;
	}
	object GetNativeDataModel(object instance)
	{
		return ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifier)).NativeDataModel;
	}
	/// <summary>
	/// NativeDataModel is cast to ObjectNativeDataModel; values of other model types throw
	/// InvalidCastException.
	/// </summary>
	void SetNativeDataModel(object instance, object value)
	{
		((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifier)).NativeDataModel = (RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value;
	}
	object GetEnableBehavior(object instance)
	{
		// EnableBehavior is read through BasicSceneObject and boxed to object on every call.
		return ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifier)).EnableBehavior;
	}
	void SetEnableBehavior(object instance, object value)
	{
		((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifier)).EnableBehavior = (bool)value;
	}
	object GetMetaData(object instance)
	{
		return ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifier)).MetaData;
	}
	/// <summary>
	/// MetaData must be an ObjectsMetaData or null. It is reached through a BasicObject cast, as
	/// are Id and Name.
	/// </summary>
	void SetMetaData(object instance, object value)
	{
		((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifier)).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value;
	}
	object GetId(object instance)
	{
		return ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifier)).Id;
	}
	/// <summary>
	/// Id is stored without trimming or checks; "" and null both pass.
	/// </summary>
	void SetId(object instance, object value)
	{
		((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifier)).Id = (string)value;
	}
	object GetName(object instance)
	{
		return ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifier)).Name;
	}
	/// <summary>
	/// Setter for the last registered entry, Name. A non-string value throws InvalidCastException.
	/// </summary>
	void SetName(object instance, object value)
	{
		((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesSizeModifier)).Name = (string)value;
	}
}
#endregion
}
