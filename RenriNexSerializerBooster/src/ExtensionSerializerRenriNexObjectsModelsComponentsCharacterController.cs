/*
 * Copies, writes and reads CharacterController objects property by property for the static
 * serialization engine, over 16 properties kept in one order. SerializeHeader, CloneMembers,
 * Serialize and Deserialize all walk that same sequence. Serialize and Deserialize must stay in
 * step, because neither names a field in the stream. Clone makes a new instance and passes it to
 * CloneMembers. Deserialize fills an object it is given, which Instanciate can supply.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Events;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsComponentsCharacterController : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Returns a new CharacterController with only its constructor defaults; no property is
		/// filled here.
		/// </summary>
		public object Instanciate()
		{
			return new CharacterController();
		}
	
		/// <summary>
		/// Each entry gives the property name, its full type name as text and its runtime Type, in
		/// the order Serialize writes them. Add or remove a property here, in CloneMembers, in
		/// Serialize and in Deserialize together.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("IsDefault", "System.Boolean", typeof(System.Boolean));
			e.AddProperty("Condition", "RenriNex.Objects.Models.Events.Event", typeof(Event));
			e.AddProperty("UpdateFrame", "RenriNex.Objects.Models.Events.Event", typeof(Event));
			e.AddProperty("Expanded", "System.Boolean", typeof(System.Boolean));
			e.AddProperty("Visible", "System.Boolean", typeof(System.Boolean));
			e.AddProperty("Locked", "System.Boolean", typeof(System.Boolean));
			e.AddProperty("Behavior", "System.String", typeof(System.String));
			e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(BehaviorOptions));
			e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(ObjectNativeDataModel));
			e.AddProperty("EnableBehavior", "System.Boolean", typeof(System.Boolean));
			e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(ObjectsMetaData));
			e.AddProperty("Id", "System.String", typeof(System.String));
			e.AddProperty("Name", "System.String", typeof(System.String));
			e.AddProperty("Object", "RenriNex.Objects.Models.Abstracts.BasicSceneObject", typeof(BasicSceneObject));
			e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(List<ObjectComponent>));
			e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(Dictionary<System.String, ComponentsGroup>));
		}
		
		public object Clone(object value, CloneArgs e)
		{
			// A null source gives null without creating an instance.
			if (value == null) return null;
			var target = new CharacterController();
			CloneMembers(value, target, e);
			return target;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			// Because these are as-casts, a source or target of another type returns silently
			// below, leaving target unchanged and nothing registered.
			var original = source as CharacterController;
			var copy = target as CharacterController;
			if (original == null) return;
			if (copy == null) return;
			// The pair is registered before any CloneRef call, so lookups made while cloning the
			// members below can already find copy.
			e.RegisterClone(source, copy);
			// Booleans and strings are assigned directly, so Id is copied unchanged and the clone
			// carries the same Id as the original.
			copy.IsDefault = original.IsDefault;
			copy.Condition = e.CloneRef<Event>(original.Condition);
			copy.UpdateFrame = e.CloneRef<Event>(original.UpdateFrame);
			copy.Expanded = original.Expanded;
			copy.Visible = original.Visible;
			copy.Locked = original.Locked;
			copy.Behavior = original.Behavior;
			copy.BehaviorOptions = e.CloneRef<BehaviorOptions>(original.BehaviorOptions);
			copy.NativeDataModel = e.CloneRef<ObjectNativeDataModel>(original.NativeDataModel);
			copy.EnableBehavior = original.EnableBehavior;
			copy.MetaData = e.CloneRef<ObjectsMetaData>(original.MetaData);
			copy.Id = original.Id;
			copy.Name = original.Name;
			copy.Object = e.CloneRef<BasicSceneObject>(original.Object);
			// The list and the string-keyed dictionary go through their own CloneArgs helpers
			// rather than being assigned.
			copy.Components = e.CloneRefList<ObjectComponent>(original.Components);
			copy.ComponentsGroups = e.CloneStringRefDictionary<ComponentsGroup>(original.ComponentsGroups);
		}
		
		public void Serialize(object value, SerializeWriter e)
		{
			// The direct cast throws InvalidCastException for another type, and a null value fails
			// at the first property access.
			var component = (CharacterController)value;
			// This write order is the stream format: IsDefault first, then the Condition and
			// UpdateFrame references, and so on down to ComponentsGroups.
			e.Write(component.IsDefault);
			e.WriteRef<Event>(component.Condition);
			e.WriteRef<Event>(component.UpdateFrame);
			e.Write(component.Expanded);
			e.Write(component.Visible);
			e.Write(component.Locked);
			e.Write(component.Behavior);
			e.WriteRef<BehaviorOptions>(component.BehaviorOptions);
			e.WriteRef<ObjectNativeDataModel>(component.NativeDataModel);
			e.Write(component.EnableBehavior);
			e.WriteRef<ObjectsMetaData>(component.MetaData);
			e.Write(component.Id);
			e.Write(component.Name);
			e.WriteRef<BasicSceneObject>(component.Object);
			e.WriteRefList<ObjectComponent>(component.Components);
			e.WriteStringRefDictionary<ComponentsGroup>(component.ComponentsGroups);
		}
		
		public void Deserialize(object value, SerializeReader e)
		{
			// Reads must mirror Serialize one for one. If a value were written after Locked in
			// Serialize but not read here, Behavior would read that value's data, and every later
			// field would be shifted by one.
			var component = (CharacterController)value;
			component.IsDefault = e.Read<System.Boolean>();
			component.Condition = e.ReadRef<Event>();
			component.UpdateFrame = e.ReadRef<Event>();
			component.Expanded = e.Read<System.Boolean>();
			component.Visible = e.Read<System.Boolean>();
			component.Locked = e.Read<System.Boolean>();
			component.Behavior = e.ReadString();
			component.BehaviorOptions = e.ReadRef<BehaviorOptions>();
			component.NativeDataModel = e.ReadRef<ObjectNativeDataModel>();
			component.EnableBehavior = e.Read<System.Boolean>();
			component.MetaData = e.ReadRef<ObjectsMetaData>();
			component.Id = e.ReadString();
			component.Name = e.ReadString();
			component.Object = e.ReadRef<BasicSceneObject>();
			component.Components = e.ReadRefList<ObjectComponent>();
			component.ComponentsGroups = e.ReadStringRefDictionary<ComponentsGroup>();
		}
	}
}
