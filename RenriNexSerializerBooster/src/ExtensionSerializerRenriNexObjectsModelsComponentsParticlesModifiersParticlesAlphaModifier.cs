/*
 * Creates, deep-copies, writes and reads ParticlesAlphaModifier objects for the RenriNex static
 * serialization engine. SerializeHeader describes fifteen properties by id, type and default.
 * Serialize writes the same fifteen to a SerializeWriter, and Deserialize reads them back into an
 * instance the caller passes in. Clone builds a new modifier and hands it to CloneMembers, which
 * registers the source/copy pair in CloneArgs and then copies each property: plain values by
 * assignment, references through the CloneArgs helpers. The header list, the write order and the
 * read order follow one sequence, so a change to one of them must be made in all three.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.ParticlesModifiers;
using RenriNex.Objects.Models.Components.ParticlesStarters;


namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// The class holds no fields, so every method works only from its arguments and one instance
	/// can serve any number of calls.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsComponentsParticlesModifiersParticlesAlphaModifier : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region Methods

		/// <summary>
		/// Returns an empty modifier; Deserialize fills an instance it is given rather than making
		/// its own.
		/// </summary>
		public object Instanciate ()
		{
			return new ParticlesAlphaModifier ();
		}

		/// <summary>
		/// Lists the properties in the order Serialize writes them, Map first and ComponentsGroups
		/// last. The boolean properties pass null as their default, and the reference properties
		/// pass default(T), which is also null.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// Write header
			e.AddProperty(
				PropertyId: "Map",
				PropertyType: "System.Byte[]",
				PropertyTypeOf: typeof( System.Byte[]),
				DefaultValue: default(System.Byte[])
			);
			e.AddProperty(
				PropertyId: "Expanded",
				PropertyType: "System.Boolean",
				PropertyTypeOf: typeof( System.Boolean),
				DefaultValue: null
			);
			e.AddProperty(
				PropertyId: "Visible",
				PropertyType: "System.Boolean",
				PropertyTypeOf: typeof( System.Boolean),
				DefaultValue: null
			);
			e.AddProperty(
				PropertyId: "Locked",
				PropertyType: "System.Boolean",
				PropertyTypeOf: typeof( System.Boolean),
				DefaultValue: null
			);
			e.AddProperty(
				PropertyId: "Behavior",
				PropertyType: "System.String",
				PropertyTypeOf: typeof( System.String),
				DefaultValue: default(System.String)
			);
			e.AddProperty(
				PropertyId: "BehaviorOptions",
				PropertyType: "RenriNex.Objects.Models.Abstracts.BehaviorOptions",
				PropertyTypeOf: typeof( RenriNex.Objects.Models.Abstracts.BehaviorOptions),
				DefaultValue: default(RenriNex.Objects.Models.Abstracts.BehaviorOptions)
			);
			e.AddProperty(
				PropertyId: "NativeDataModel",
				PropertyType: "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel",
				PropertyTypeOf: typeof( RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel),
				DefaultValue: default(RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)
			);
			e.AddProperty(
				PropertyId: "EnableBehavior",
				PropertyType: "System.Boolean",
				PropertyTypeOf: typeof( System.Boolean),
				DefaultValue: null
			);
			e.AddProperty(
				PropertyId: "MetaData",
				PropertyType: "RenriNex.Objects.Models.ObjectsMetaData",
				PropertyTypeOf: typeof( RenriNex.Objects.Models.ObjectsMetaData),
				DefaultValue: default(RenriNex.Objects.Models.ObjectsMetaData)
			);
			e.AddProperty(
				PropertyId: "Id",
				PropertyType: "System.String",
				PropertyTypeOf: typeof( System.String),
				DefaultValue: default(System.String)
			);
			e.AddProperty(
				PropertyId: "Name",
				PropertyType: "System.String",
				PropertyTypeOf: typeof( System.String),
				DefaultValue: default(System.String)
			);
			e.AddProperty(
				PropertyId: "Keys",
				PropertyType: "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifierKey>",
				PropertyTypeOf: typeof( System.Collections.Generic.List<RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifierKey>),
				DefaultValue: default(System.Collections.Generic.List<RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifierKey>)
			);
			e.AddProperty(
				PropertyId: "Object",
				PropertyType: "RenriNex.Objects.Models.Abstracts.BasicSceneObject",
				PropertyTypeOf: typeof( RenriNex.Objects.Models.Abstracts.BasicSceneObject),
				DefaultValue: default(RenriNex.Objects.Models.Abstracts.BasicSceneObject)
			);
			// Components is the only property here whose default is a delegate: each call to it
			// builds a new empty list instead of giving null.
			e.AddProperty(
				PropertyId: "Components",
				PropertyType: "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>",
				PropertyTypeOf: typeof( System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>),
				DefaultValue: new Func<object>(delegate
				{
					return new System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>();
				})
			);
			e.AddProperty(
				PropertyId: "ComponentsGroups",
				PropertyType: "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>",
				PropertyTypeOf: typeof( System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>),
				DefaultValue: default(System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>)
			);
		}

		/// <summary>
		/// Null in gives null out. Any other value gets a new ParticlesAlphaModifier filled by
		/// CloneMembers; if value is of another type, that new object keeps its constructor
		/// defaults.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;
			var o = new ParticlesAlphaModifier();
			CloneMembers(value, o, e);
			return o;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var x = source as ParticlesAlphaModifier;
			var y = target as ParticlesAlphaModifier;
			// A null or mistyped source or target ends the copy with nothing registered and
			// nothing changed.
			if (x == null) return;
			if (y == null) return;
			// The pair is recorded before any member is copied, so CloneArgs already maps source
			// to y while the CloneRef, CloneRefList and CloneStringRefDictionary calls below run.
			e.RegisterClone(source, y);
			// Map goes through CloneValuesArray, not plain assignment as with the booleans.
			y.Map = e.CloneValuesArray(x.Map);
			y.Expanded = ((ObjectComponent)x).Expanded;
			y.Visible = ((ObjectComponent)x).Visible;
			y.Locked = ((ObjectComponent)x).Locked;
			// Strings are immutable in .NET, so Behavior, Id and Name can share the source's
			// instances.
			y.Behavior = ((BasicSceneObject)x).Behavior;
			y.BehaviorOptions = e.CloneRef(((BasicSceneObject)x).BehaviorOptions);
			y.NativeDataModel = e.CloneRef(((BasicSceneObject)x).NativeDataModel);
			y.EnableBehavior = ((BasicSceneObject)x).EnableBehavior;
			y.MetaData = e.CloneRef(((BasicObject)x).MetaData);
			y.Id = ((BasicObject)x).Id;
			y.Name = ((BasicObject)x).Name;
			y.Keys = e.CloneRefList(x.Keys);
			y.Object = e.CloneRef(((ObjectComponent)x).Object);
			y.Components = e.CloneRefList(((BasicSceneObject)x).Components);
			y.ComponentsGroups = e.CloneStringRefDictionary(((BasicSceneObject)x).ComponentsGroups);
		}

		/// <summary>
		/// Casts without a type check: a value of another type throws InvalidCastException, and a
		/// null value fails at the first member read.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			var x = ((ParticlesAlphaModifier)(value));
			// None of these calls passes a property name, so each write must match the read at the
			// same position in Deserialize; swapping two lines shifts every later value.
			e.WriteValuesArray(x.Map);
			e.Write(((ObjectComponent)x).Expanded);
			e.Write(((ObjectComponent)x).Visible);
			e.Write(((ObjectComponent)x).Locked);
			e.Write(((BasicSceneObject)x).Behavior);
			e.WriteRef(((BasicSceneObject)x).BehaviorOptions);
			e.WriteRef(((BasicSceneObject)x).NativeDataModel);
			e.Write(((BasicSceneObject)x).EnableBehavior);
			e.WriteRef(((BasicObject)x).MetaData);
			e.Write(((BasicObject)x).Id);
			e.Write(((BasicObject)x).Name);
			e.WriteRefList(x.Keys);
			e.WriteRef(((ObjectComponent)x).Object);
			e.WriteRefList(((BasicSceneObject)x).Components);
			e.WriteStringRefDictionary(((BasicSceneObject)x).ComponentsGroups);
		}

		/// <summary>
		/// Reads the fifteen values into the given instance in exactly the order Serialize wrote
		/// them.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			var x = ((ParticlesAlphaModifier)(value));
			// ReadValuesArray1<Byte> is the counterpart of WriteValuesArray in Serialize.
			x.Map = e.ReadValuesArray1<System.Byte>();
			((ObjectComponent)x).Expanded = e.Read<System.Boolean>();
			((ObjectComponent)x).Visible = e.Read<System.Boolean>();
			((ObjectComponent)x).Locked = e.Read<System.Boolean>();
			((BasicSceneObject)x).Behavior = e.ReadString();
			((BasicSceneObject)x).BehaviorOptions = e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
			((BasicSceneObject)x).NativeDataModel = e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
			((BasicSceneObject)x).EnableBehavior = e.Read<System.Boolean>();
			((BasicObject)x).MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
			((BasicObject)x).Id = e.ReadString();
			((BasicObject)x).Name = e.ReadString();
			// Keys, Object, Components and ComponentsGroups come last, matching their place after
			// Name in Serialize.
			x.Keys = e.ReadRefList<RenriNex.Objects.Models.Components.ParticlesModifiers.ParticlesAlphaModifierKey>();
			((ObjectComponent)x).Object = e.ReadRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>();
			((BasicSceneObject)x).Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>();
			((BasicSceneObject)x).ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
		}
		#endregion

	}
}
