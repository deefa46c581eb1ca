/*
 * Exposes each readable and writable property of a ParticlesColorModifier as a named pair of
 * untyped getter and setter delegates. The constructor hands every pair to AddAccessor on the
 * ReflectionAccessors base, so a property can be read or written by its string name through
 * compiled delegates. Each getter takes the instance as object and returns the property as object,
 * boxing value types. Each setter casts the incoming object back to the property's declared type
 * before assigning it. Inherited properties are reached by first casting the instance to
 * ObjectComponent, BasicSceneObject or BasicObject.
 */
using RenriNex.Engine.StaticReflection;
using System;

namespace RenriNex.SerializerBooster
{
#region Accessors
/// <summary>
/// Declares no fields. Its constructor registers fifteen name and delegate pairs. Every getter and
/// setter below is private, so outside code reaches them only through the delegates handed to
/// AddAccessor.
/// </summary>
public class AccessorsRenriNexObjectsModelsComponentsParticlesModifiersParticlesColorModifier : ReflectionAccessors
{
	/// <summary>
	/// Each AddAccessor call pairs a string key with method-group delegates bound to this object.
	/// The literal is the only link between key and property, so renaming a model property does not
	/// change the key registered here.
	/// </summary>
	public AccessorsRenriNexObjectsModelsComponentsParticlesModifiersParticlesColorModifier()
	{
	// Keys and Map are the only two entries read straight off ParticlesColorModifier. Every other
	// entry goes through a cast to ObjectComponent, BasicSceneObject or BasicObject.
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
		// If instance is not a ParticlesColorModifier, the as operator yields null, and reading
		// Keys then throws NullReferenceException rather than InvalidCastException.
		return (instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesColorModifier).Keys;
	}
	/// <summary>
	/// value must be exactly a List of ParticlesColorModifierKey, or null. An array of keys or a
	/// list of another element type throws InvalidCastException before the property is touched.
	/// </summary>
	void SetKeys(object instance, object value)
	{
		(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesColorModifier).Keys = (System.Collections.Generic.List<RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesColorModifierKey>)value;
	}
	object GetObject(object instance)
	{
		// The cast to ObjectComponent makes the compiler bind to Object as that type declares it,
		// so a same-named member hidden with new on a derived type would be skipped.
		return ((RenriNex.Objects.Models.Components.ObjectComponent)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesColorModifier)).Object;
	}
	/// <summary>
	/// Accepts null or any BasicSceneObject, subclasses included; any other object fails the cast.
	/// </summary>
	void SetObject(object instance, object value)
	{
		((RenriNex.Objects.Models.Components.ObjectComponent)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesColorModifier)).Object = (RenriNex.Objects.Models.Abstracts.BasicSceneObject)value;
	}
	object GetComponents(object instance)
	{
		// Components, ComponentsGroups, Behavior, BehaviorOptions, NativeDataModel and
		// EnableBehavior are all read and written through a BasicSceneObject cast.
		return ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesColorModifier)).Components;
	}
	void SetComponents(object instance, object value)
	{
		((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesColorModifier)).Components = (System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>)value;
	}
	object GetComponentsGroups(object instance)
	{
		return ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesColorModifier)).ComponentsGroups;
	}
	/// <summary>
	/// The cast needs a Dictionary keyed by string with ComponentsGroup values. Another IDictionary
	/// implementation or another key type throws InvalidCastException.
	/// </summary>
	void SetComponentsGroups(object instance, object value)
	{
		((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesColorModifier)).ComponentsGroups = (System.Collections.Generic.Dictionary<string, RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value;
	}
	object GetMap(object instance)
	{
		return (instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesColorModifier).Map;
	}
	/// <summary>
	/// Map takes a Color array and nothing else. Even an object[] holding only Color values throws
	/// InvalidCastException, because its runtime type is object[].
	/// </summary>
	void SetMap(object instance, object value)
	{
		(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesColorModifier).Map = (RenriNex.Mathematics.Color[])value;
	}
	object GetExpanded(object instance)
	{
		// Reading a bool property boxes it, so each call returns a new object. Compare results
		// with Equals or after unboxing, not by reference.
		return ((RenriNex.Objects.Models.Components.ObjectComponent)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesColorModifier)).Expanded;
	}
	/// <summary>
	/// Unboxing with (bool)value throws NullReferenceException for null. It throws
	/// InvalidCastException for any other boxed type, such as an int 1 or the string "true".
	/// </summary>
	void SetExpanded(object instance, object value)
	{
		((RenriNex.Objects.Models.Components.ObjectComponent)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesColorModifier)).Expanded = (bool)value;
	}
	object GetVisible(object instance)
	{
		return ((RenriNex.Objects.Models.Components.ObjectComponent)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesColorModifier)).Visible;
	}
	void SetVisible(object instance, object value)
	{
		((RenriNex.Objects.Models.Components.ObjectComponent)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesColorModifier)).Visible = (bool)value;
	}
	object GetLocked(object instance)
	{
		return ((RenriNex.Objects.Models.Components.ObjectComponent)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesColorModifier)).Locked;
	}
	void SetLocked(object instance, object value)
	{
		((RenriNex.Objects.Models.Components.ObjectComponent)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesColorModifier)).Locked = (bool)value;
	}
	object GetBehavior(object instance)
	{
		return ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesColorModifier)).Behavior;
	}
	/// <summary>
	/// Behavior is a string, so null passes the cast and is stored as null; no value check happens
	/// here.
	/// </summary>
	void SetBehavior(object instance, object value)
	{
		((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesColorModifier)).Behavior = (string)value;
	}
	object GetBehaviorOptions(object instance)
	{
		return ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesColorModifier)).BehaviorOptions;
	}
	void SetBehaviorOptions(object instance, object value)
	{
		((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesColorModifier)).BehaviorOptions = (RenriNex.Objects.Models.Abstracts.BehaviorOptions)value;
	}
	object GetNativeDataModel(object instance)
	{
		return ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesColorModifier)).NativeDataModel;
	}
	void SetNativeDataModel(object instance, object value)
	{
		((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesColorModifier)).NativeDataModel = (RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value;
	}
	object GetEnableBehavior(object instance)
	{
		return ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesColorModifier)).EnableBehavior;
	}
	/// <summary>
	/// Like the other bool setters, this accepts only a boxed bool; a null value throws before
	/// anything is assigned.
	/// </summary>
	void SetEnableBehavior(object instance, object value)
	{
		((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesColorModifier)).EnableBehavior = (bool)value;
	}
	object GetMetaData(object instance)
	{
		// MetaData, Id and Name are reached through a BasicObject cast, the third base type used
		// in this class.
		return ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesColorModifier)).MetaData;
	}
	void SetMetaData(object instance, object value)
	{
		((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesColorModifier)).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value;
	}
	object GetId(object instance)
	{
		return ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesColorModifier)).Id;
	}
	/// <summary>
	/// Any string is assigned as given, null and empty included; nothing here checks the format or
	/// uniqueness of Id.
	/// </summary>
	void SetId(object instance, object value)
	{
		((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesColorModifier)).Id = (string)value;
	}
	object GetName(object instance)
	{
		return ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesColorModifier)).Name;
	}
	/// <summary>
	/// Setter for the last registered entry. A value of non-string type throws InvalidCastException
	/// from the cast.
	/// </summary>
	void SetName(object instance, object value)
	{
		((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesColorModifier)).Name = (string)value;
	}
}
#endregion
}
