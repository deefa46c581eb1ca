/*
 * Creates, deep-copies, writes and reads RandomizeAtlasStarter objects for the RenriNex static
 * serialization engine. SerializeHeader names fourteen properties, Serialize writes them to a
 * SerializeWriter, and Deserialize reads them into an instance the caller supplies. All three
 * follow one order that starts with FrameAnimation and ends with ComponentsGroups. Clone builds a
 * new starter and passes it to CloneMembers, which registers the pair in CloneArgs before copying
 * plain values by assignment and references through the CloneArgs helpers.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.ParticlesModifiers;
using RenriNex.Objects.Models.Components.ParticlesStarters;
using RenriNex.Objects.Models.Resources;


namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// The class holds no fields, so every method works only from its arguments.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsComponentsParticlesStartersRandomizeAtlasStarter : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region Methods

		/// <summary>
		/// Returns an empty starter for Deserialize to fill.
		/// </summary>
		public object Instanciate ()
		{
			return new RandomizeAtlasStarter ();
		}

		/// <summary>
		/// FrameAnimation leads this list, as it leads the writes and the reads; the other thirteen
		/// keep the order Serialize and Deserialize use.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// Write header
			e.AddProperty(
				PropertyId: "FrameAnimation",
				PropertyType: "RenriNex.Objects.Models.Resources.ResourceFrameAnimation",
				PropertyTypeOf: typeof( RenriNex.Objects.Models.Resources.ResourceFrameAnimation),
				DefaultValue: default(RenriNex.Objects.Models.Resources.ResourceFrameAnimation)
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
				PropertyId: "Object",
				PropertyType: "RenriNex.Objects.Models.Abstracts.BasicSceneObject",
				PropertyTypeOf: typeof( RenriNex.Objects.Models.Abstracts.BasicSceneObject),
				DefaultValue: default(RenriNex.Objects.Models.Abstracts.BasicSceneObject)
			);
			// Only Components gets a delegate default, which returns a new empty list on each
			// call; the other references default to null, and the booleans pass null.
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
		/// Null yields null. Otherwise a new starter is filled by CloneMembers, which leaves it at
		/// its constructor defaults when value is not a RandomizeAtlasStarter.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;
			var o = new RandomizeAtlasStarter();
			CloneMembers(value, o, e);
			return o;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var x = source as RandomizeAtlasStarter;
			var y = target as RandomizeAtlasStarter;
			// A null or mistyped source or target ends the copy before anything is registered.
			if (x == null) return;
			if (y == null) return;
			// Registering first means CloneArgs already maps source to y while the reference
			// copies below run.
			e.RegisterClone(source, y);
			// FrameAnimation is copied with CloneUrl<ResourceFrameAnimation>, not CloneRef, and it
			// is also written and read as a URL through WriteUrl and ReadUrl.
			y.FrameAnimation = e.CloneUrl<RenriNex.Objects.Models.Resources.ResourceFrameAnimation>(x.FrameAnimation);
			y.Expanded = ((ObjectComponent)x).Expanded;
			y.Visible = ((ObjectComponent)x).Visible;
			y.Locked = ((ObjectComponent)x).Locked;
			// Behavior, Id and Name are immutable strings, so assigning them shares nothing that
			// can change.
			y.Behavior = ((BasicSceneObject)x).Behavior;
			y.BehaviorOptions = e.CloneRef(((BasicSceneObject)x).BehaviorOptions);
			y.NativeDataModel = e.CloneRef(((BasicSceneObject)x).NativeDataModel);
			y.EnableBehavior = ((BasicSceneObject)x).EnableBehavior;
			y.MetaData = e.CloneRef(((BasicObject)x).MetaData);
			y.Id = ((BasicObject)x).Id;
			y.Name = ((BasicObject)x).Name;
			y.Object = e.CloneRef(((ObjectComponent)x).Object);
			y.Components = e.CloneRefList(((BasicSceneObject)x).Components);
			y.ComponentsGroups = e.CloneStringRefDictionary(((BasicSceneObject)x).ComponentsGroups);
		}

		/// <summary>
		/// Direct cast: a value of another type throws InvalidCastException, and a null value fails
		/// at x.FrameAnimation.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			var x = ((RandomizeAtlasStarter)(value));
			// These writes carry no property names, so their order must stay the same as the reads
			// in Deserialize and the header list.
			e.WriteUrl(x.FrameAnimation);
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
			e.WriteRef(((ObjectComponent)x).Object);
			e.WriteRefList(((BasicSceneObject)x).Components);
			e.WriteStringRefDictionary(((BasicSceneObject)x).ComponentsGroups);
		}

		/// <summary>
		/// Reads the fourteen values back into the given starter in write order; a read out of
		/// place would pair every later value with the wrong property.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			var x = ((RandomizeAtlasStarter)(value));
			// ReadUrl<ResourceFrameAnimation> is the counterpart of WriteUrl in Serialize.
			x.FrameAnimation = e.ReadUrl<RenriNex.Objects.Models.Resources.ResourceFrameAnimation>();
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
			((ObjectComponent)x).Object = e.ReadRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>();
			((BasicSceneObject)x).Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>();
			((BasicSceneObject)x).ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
		}
		#endregion

	}
}
