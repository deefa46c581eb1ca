/*
 * Clones, describes and streams CharacterSensor objects over 14 properties in one order shared by
 * SerializeHeader, CloneMembers, Serialize and Deserialize. Clone creates a new instance and hands
 * it to CloneMembers. Deserialize overwrites properties of an instance supplied from outside,
 * which Instanciate can provide. Compared with the CharacterController handler there is no
 * IsDefault or UpdateFrame, so the header and the stream begin with the Condition reference.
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
	public class ExtensionSerializerRenriNexObjectsModelsComponentsCharacterSensor : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Gives an empty CharacterSensor with constructor defaults only, for filling afterwards.
		/// </summary>
		public object Instanciate()
		{
			return new CharacterSensor();
		}
	
		/// <summary>
		/// Lists name, type text and Type for each property in write order; the three other methods
		/// must follow this same sequence.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Condition", "RenriNex.Objects.Models.Events.Event", typeof(Event));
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
			// Null in gives null out; otherwise a fresh instance is filled by CloneMembers.
			if (value == null) return null;
			var target = new CharacterSensor();
			CloneMembers(value, target, e);
			return target;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			// A mismatched source or target type makes the method return without copying or
			// registering anything.
			var original = source as CharacterSensor;
			var copy = target as CharacterSensor;
			if (original == null) return;
			if (copy == null) return;
			// Registering before the CloneRef calls lets any lookup of source made during member
			// cloning already find copy.
			e.RegisterClone(source, copy);
			copy.Condition = e.CloneRef<Event>(original.Condition);
			copy.Expanded = original.Expanded;
			copy.Visible = original.Visible;
			copy.Locked = original.Locked;
			copy.Behavior = original.Behavior;
			copy.BehaviorOptions = e.CloneRef<BehaviorOptions>(original.BehaviorOptions);
			copy.NativeDataModel = e.CloneRef<ObjectNativeDataModel>(original.NativeDataModel);
			copy.EnableBehavior = original.EnableBehavior;
			copy.MetaData = e.CloneRef<ObjectsMetaData>(original.MetaData);
			// Id and Name are plain string assignments, so the clone keeps the original's Id.
			copy.Id = original.Id;
			copy.Name = original.Name;
			copy.Object = e.CloneRef<BasicSceneObject>(original.Object);
			copy.Components = e.CloneRefList<ObjectComponent>(original.Components);
			copy.ComponentsGroups = e.CloneStringRefDictionary<ComponentsGroup>(original.ComponentsGroups);
		}
		
		public void Serialize(object value, SerializeWriter e)
		{
			// The hard cast throws for a value of another type; a null value fails on the first
			// property access.
			var component = (CharacterSensor)value;
			// The Condition reference comes first in this stream, and Deserialize reads it first.
			e.WriteRef<Event>(component.Condition);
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
			// Each read must match the Serialize call at the same position. Dropping the Expanded
			// read, for example, would put the Visible flag into Expanded and shift every later
			// field.
			var component = (CharacterSensor)value;
			component.Condition = e.ReadRef<Event>();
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
