/*
 * Creates, describes, copies, writes and reads TextureAnimation objects for a static serialization
 * engine. SerializeHeader declares 25 named, typed properties. Serialize writes the same 25 values
 * in the same order without names, and Deserialize reads them back by position into an existing
 * instance, so those lists must stay in step. Clone makes a new TextureAnimation and passes it to
 * CloneMembers. CloneMembers copies floats, booleans and strings directly and sends every object
 * reference, list and dictionary through CloneArgs helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// One class covers instantiation, header, cloning, writing and reading for TextureAnimation. A
    /// member added to TextureAnimation therefore needs an entry in the header, clone, write and
    /// read lists, at the same position in each.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsComponentsAnimationsTextureAnimation:RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner,RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
		/// <summary>
		/// Deserialize fills an object it is given and does not create one, so an instance such as
		/// this one has to exist before reading.
		/// </summary>
		public object Instanciate()
		{	
		    return new TextureAnimation();
        }
		/// <summary>
		/// Each call passes the property name, its type name as text, its runtime Type and an
		/// optional default factory, in the same order Serialize writes.
		/// </summary>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("VelocityX","System.Single",typeof(System.Single),null);
			e.AddProperty("VelocityY","System.Single",typeof(System.Single),null);
			e.AddProperty("BlockInteractions","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("TimeScale","System.Single",typeof(System.Single),null);
			e.AddProperty("AutoPlay","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("Selected","RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame",typeof(RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame),null);
			e.AddProperty("Circled","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("Reversed","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("UpdateInvisible","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("AllowStartPaused","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("Expanded","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("Visible","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("Locked","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("Behavior","System.String",typeof(System.String),null);
			e.AddProperty("BehaviorOptions","RenriNex.Objects.Models.Abstracts.BehaviorOptions",typeof(RenriNex.Objects.Models.Abstracts.BehaviorOptions),null);
			e.AddProperty("NativeDataModel","RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel",typeof(RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel),null);
			e.AddProperty("EnableBehavior","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("MetaData","RenriNex.Objects.Models.ObjectsMetaData",typeof(RenriNex.Objects.Models.ObjectsMetaData),null);
			e.AddProperty("Id","System.String",typeof(System.String),null);
			e.AddProperty("Name","System.String",typeof(System.String),null);
			e.AddProperty("Frames","System.Collections.Generic.List<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>",typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>),null);
			e.AddProperty("StaticTime","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("Object","RenriNex.Objects.Models.Abstracts.BasicSceneObject",typeof(RenriNex.Objects.Models.Abstracts.BasicSceneObject),null);
			// Components is the only entry with a default factory, and it yields an empty
			// ObjectComponent list instead of null.
			e.AddProperty("Components","System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>",typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>),()=>new System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>());
			e.AddProperty("ComponentsGroups","System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>",typeof(System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>),null);
		}
		/// <summary>
		/// A null value returns null without allocating. Otherwise the copy is always a plain
		/// TextureAnimation, even if value is a subclass.
		/// </summary>
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if(value==null) return null;
			var result = new TextureAnimation();
			CloneMembers(value,result,e);
			return result;
		}
		public void CloneMembers(object source, object target,RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			// The as casts turn a source or target of the wrong type into null. The method then
			// returns without registering or copying anything instead of throwing.
			var from=source as TextureAnimation;
			var to=target as TextureAnimation;
			if(from==null) return;
			if(to==null) return;
			// The source-to-target pair is recorded before any CloneRef, CloneRefList or
			// CloneStringRefDictionary call. It is therefore already registered while nested
			// references such as Object or the Components entries are cloned.
			e.RegisterClone(source, to);
			// Strings are immutable in .NET, so sharing Behavior, Id and Name between source and
			// copy never lets an edit on one reach the other.
			to.VelocityX = from.VelocityX;
			to.VelocityY = from.VelocityY;
			to.BlockInteractions = from.BlockInteractions;
			to.TimeScale = from.TimeScale;
			to.AutoPlay = from.AutoPlay;
			to.Selected =e.CloneRef<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>(from.Selected);
			to.Circled = from.Circled;
			to.Reversed = from.Reversed;
			to.UpdateInvisible = from.UpdateInvisible;
			to.AllowStartPaused = from.AllowStartPaused;
			to.Expanded = from.Expanded;
			to.Visible = from.Visible;
			to.Locked = from.Locked;
			to.Behavior = from.Behavior;
			to.BehaviorOptions =e.CloneRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(from.BehaviorOptions);
			to.NativeDataModel =e.CloneRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(from.NativeDataModel);
			to.EnableBehavior = from.EnableBehavior;
			to.MetaData =e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(from.MetaData);
			to.Id = from.Id;
			to.Name = from.Name;
			// Frames, Components and ComponentsGroups are set from helper results rather than
			// being assigned the source collections.
			to.Frames=e.CloneRefList<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>(from.Frames);
			to.StaticTime = from.StaticTime;
			to.Object =e.CloneRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(from.Object);
			to.Components=e.CloneRefList<RenriNex.Objects.Models.Components.ObjectComponent>(from.Components);
			to.ComponentsGroups=e.CloneStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(from.ComponentsGroups);
		}
		/// <summary>
		/// A null value passes the cast and then throws NullReferenceException at the first member
		/// read. A value of another type throws InvalidCastException.
		/// </summary>
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			var o=(TextureAnimation)value;
			// Values are written by position only. For example, adding a float between VelocityY
			// and BlockInteractions here but not in Deserialize would make Deserialize read that
			// float's data as BlockInteractions and shift every later field.
			e.Write(o.VelocityX);
			e.Write(o.VelocityY);
			e.Write(o.BlockInteractions);
			e.Write(o.TimeScale);
			e.Write(o.AutoPlay);
			e.WriteRef<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>(o.Selected);
			e.Write(o.Circled);
			e.Write(o.Reversed);
			e.Write(o.UpdateInvisible);
			e.Write(o.AllowStartPaused);
			e.Write(o.Expanded);
			e.Write(o.Visible);
			e.Write(o.Locked);
			// The strings Behavior, Id and Name use the plain Write overload, and Deserialize
			// reads them with ReadString rather than Read<T>.
			e.Write(o.Behavior);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(o.BehaviorOptions);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(o.NativeDataModel);
			e.Write(o.EnableBehavior);
			e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(o.MetaData);
			e.Write(o.Id);
			e.Write(o.Name);
			e.WriteRefList<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>(o.Frames);
			e.Write(o.StaticTime);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(o.Object);
			e.WriteRefList<RenriNex.Objects.Models.Components.ObjectComponent>(o.Components);
			e.WriteStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(o.ComponentsGroups);
		}
		/// <summary>
		/// Fields are read in exactly the order Serialize wrote them, and each read uses the type
		/// of its matching write. For example, VelocityX is read as Single.
		/// </summary>
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			var o=(TextureAnimation)value;
			o.VelocityX = e.Read<System.Single>();
			o.VelocityY = e.Read<System.Single>();
			o.BlockInteractions = e.Read<System.Boolean>();
			o.TimeScale = e.Read<System.Single>();
			o.AutoPlay = e.Read<System.Boolean>();
			o.Selected = e.ReadRef<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>();
			o.Circled = e.Read<System.Boolean>();
			o.Reversed = e.Read<System.Boolean>();
			o.UpdateInvisible = e.Read<System.Boolean>();
			o.AllowStartPaused = e.Read<System.Boolean>();
			o.Expanded = e.Read<System.Boolean>();
			o.Visible = e.Read<System.Boolean>();
			o.Locked = e.Read<System.Boolean>();
			o.Behavior = e.ReadString();
			o.BehaviorOptions = e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
			o.NativeDataModel = e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
			o.EnableBehavior = e.Read<System.Boolean>();
			o.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
			o.Id = e.ReadString();
			o.Name = e.ReadString();
			o.Frames = e.ReadRefList<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>();
			o.StaticTime = e.Read<System.Boolean>();
			o.Object = e.ReadRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>();
			o.Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>();
			o.ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
		}
	}
}
