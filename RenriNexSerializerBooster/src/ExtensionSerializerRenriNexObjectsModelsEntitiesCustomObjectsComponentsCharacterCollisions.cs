/*
 * Clones, describes and streams CharacterCollisions objects, a component type from the
 * custom-objects namespace. Its 13 properties are kept in one order across SerializeHeader,
 * CloneMembers, Serialize and Deserialize. It has no Condition event, so the header and the stream
 * begin with the Expanded flag. Clone makes a fresh instance and fills it through CloneMembers,
 * while Deserialize overwrites properties of an instance it receives.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities.CustomObjects.Components;
using RenriNex.Objects.Models.Components;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsComponentsCharacterCollisions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Returns an unfilled CharacterCollisions holding constructor defaults.
		/// </summary>
		public object Instanciate()
		{
			return new CharacterCollisions();
		}
	
		/// <summary>
		/// Describes each property as its name, full type name as text and Type, in stream order,
		/// starting with Expanded.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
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
			// Null yields null; a non-null value of another type still yields an unfilled
			// instance, because CloneMembers skips it.
			if (value == null) return null;
			var target = new CharacterCollisions();
			CloneMembers(value, target, e);
			return target;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			// The as-casts turn a wrong-typed argument into a silent early return.
			var original = source as CharacterCollisions;
			var copy = target as CharacterCollisions;
			if (original == null) return;
			if (copy == null) return;
			// Registration comes before the CloneRef calls below, so lookups made during them can
			// already find copy.
			e.RegisterClone(source, copy);
			// The flags, Behavior, Id and Name are assigned directly; the references, the list and
			// the dictionary go through CloneArgs.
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
			copy.Components = e.CloneRefList<ObjectComponent>(original.Components);
			copy.ComponentsGroups = e.CloneStringRefDictionary<ComponentsGroup>(original.ComponentsGroups);
		}
		
		public void Serialize(object value, SerializeWriter e)
		{
			// The cast throws on a value of another type, and a null value fails at the first
			// property access.
			var component = (CharacterCollisions)value;
			// The write order here is the format Deserialize expects; reordering these calls
			// without the reads scrambles every field after the change.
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
			// Reads mirror the writes exactly, from Expanded through ComponentsGroups.
			var component = (CharacterCollisions)value;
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
			// The list and the dictionary are read with the same helper pair used to write them,
			// after the Object reference.
			component.Components = e.ReadRefList<ObjectComponent>();
			component.ComponentsGroups = e.ReadStringRefDictionary<ComponentsGroup>();
		}
	}
}
