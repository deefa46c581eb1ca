/*
 * Clones, writes and reads ColorAnimation objects for the static serialization engine, naming each
 * member explicitly. Instanciate makes an empty ColorAnimation, and Clone fills it through
 * CloneMembers; Deserialize also fills an object it is given rather than creating one.
 * SerializeHeader describes 23 members in the same order that Serialize writes them and
 * Deserialize reads them. These members are declared on BasicAnimation, ObjectComponent,
 * BasicSceneObject and BasicObject. Nested objects, lists and the dictionary are passed to the
 * CloneArgs, SerializeWriter and SerializeReader helpers, so how those nested or shared objects
 * are tracked is up to the helpers.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Serves ColorAnimation through three engine interfaces at once: creating an instance,
	/// cloning, and stream serialization. The class has no fields, so one instance can serve any
	/// number of calls.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsComponentsAnimationsColorAnimation : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		/// <summary>
		/// Returns a new ColorAnimation from its parameterless constructor. Clone uses this as the
		/// copy target, so any member not listed in CloneMembers keeps whatever value the
		/// constructor gave it.
		/// </summary>
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Components.Animations.ColorAnimation();
		}
		/// <summary>
		/// Declares each member's name, full type name and Type, plus an optional factory for a
		/// default value. The entries are in the order that Serialize writes them. When a member is
		/// added, put it at the matching position here, in Serialize, in Deserialize and in
		/// CloneMembers, so that all four stay in step.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("BlockInteractions", "System.Boolean", typeof(bool), null);
			e.AddProperty("TimeScale", "System.Single", typeof(float), null);
			e.AddProperty("AutoPlay", "System.Boolean", typeof(bool), null);
			e.AddProperty("Selected", "RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame", typeof(RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame), null);
			e.AddProperty("Circled", "System.Boolean", typeof(bool), null);
			e.AddProperty("Reversed", "System.Boolean", typeof(bool), null);
			e.AddProperty("UpdateInvisible", "System.Boolean", typeof(bool), null);
			e.AddProperty("AllowStartPaused", "System.Boolean", typeof(bool), null);
			e.AddProperty("Expanded", "System.Boolean", typeof(bool), null);
			e.AddProperty("Visible", "System.Boolean", typeof(bool), null);
			e.AddProperty("Locked", "System.Boolean", typeof(bool), null);
			e.AddProperty("Behavior", "System.String", typeof(string), null);
			e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(RenriNex.Objects.Models.Abstracts.BehaviorOptions), null);
			e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel), null);
			e.AddProperty("EnableBehavior", "System.Boolean", typeof(bool), null);
			e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
			e.AddProperty("Id", "System.String", typeof(string), null);
			e.AddProperty("Name", "System.String", typeof(string), null);
			e.AddProperty("Frames", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>", typeof(List<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>), null);
			e.AddProperty("StaticTime", "System.Boolean", typeof(bool), null);
			e.AddProperty("Object", "RenriNex.Objects.Models.Abstracts.BasicSceneObject", typeof(RenriNex.Objects.Models.Abstracts.BasicSceneObject), null);
			// Components is the only entry with a factory, which creates a fresh empty
			// List<ObjectComponent>; every other entry passes null for it.
			e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>), new Func<object>(() => new List<RenriNex.Objects.Models.Components.ObjectComponent>()));
			e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>), null);
		}
		/// <summary>
		/// Returns null for null input. A non-null value that is not a ColorAnimation throws
		/// InvalidCastException at the cast, before any instance is made. The copy comes from
		/// Instanciate and is filled by CloneMembers, and the same CloneArgs is passed down so
		/// nested clone calls work with it.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var source = (RenriNex.Objects.Models.Components.Animations.ColorAnimation)value;
			var target = (RenriNex.Objects.Models.Components.Animations.ColorAnimation)this.Instanciate();
			this.CloneMembers(source, target, e);
			return target;
		}
		/// <summary>
		/// Copies all 23 members from source to target. If either argument is null or not a
		/// ColorAnimation, the method returns without copying or registering anything, so a
		/// mismatched pair produces no error.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var s0 = source as RenriNex.Objects.Models.Components.Animations.ColorAnimation;
			var t0 = target as RenriNex.Objects.Models.Components.Animations.ColorAnimation;
			if (s0 == null || t0 == null)
				return;
			// The pair is registered before any member is copied. This means every CloneRef,
			// CloneRefList and CloneStringRefDictionary call below runs only after the CloneArgs
			// already holds this source and target.
			e.RegisterClone(source, target);
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)t0).BlockInteractions = ((RenriNex.Objects.Models.Components.Animations.BasicAnimation)s0).BlockInteractions;
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)t0).TimeScale = ((RenriNex.Objects.Models.Components.Animations.BasicAnimation)s0).TimeScale;
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)t0).AutoPlay = ((RenriNex.Objects.Models.Components.Animations.BasicAnimation)s0).AutoPlay;
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)t0).Selected = e.CloneRef((RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)((RenriNex.Objects.Models.Components.Animations.BasicAnimation)s0).Selected);
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)t0).Circled = ((RenriNex.Objects.Models.Components.Animations.BasicAnimation)s0).Circled;
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)t0).Reversed = ((RenriNex.Objects.Models.Components.Animations.BasicAnimation)s0).Reversed;
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)t0).UpdateInvisible = ((RenriNex.Objects.Models.Components.Animations.BasicAnimation)s0).UpdateInvisible;
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)t0).AllowStartPaused = ((RenriNex.Objects.Models.Components.Animations.BasicAnimation)s0).AllowStartPaused;
			((RenriNex.Objects.Models.Components.ObjectComponent)t0).Expanded = ((RenriNex.Objects.Models.Components.ObjectComponent)s0).Expanded;
			((RenriNex.Objects.Models.Components.ObjectComponent)t0).Visible = ((RenriNex.Objects.Models.Components.ObjectComponent)s0).Visible;
			((RenriNex.Objects.Models.Components.ObjectComponent)t0).Locked = ((RenriNex.Objects.Models.Components.ObjectComponent)s0).Locked;
			((RenriNex.Objects.Models.Abstracts.BasicSceneObject)t0).Behavior = ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)s0).Behavior;
			((RenriNex.Objects.Models.Abstracts.BasicSceneObject)t0).BehaviorOptions = e.CloneRef((RenriNex.Objects.Models.Abstracts.BehaviorOptions)((RenriNex.Objects.Models.Abstracts.BasicSceneObject)s0).BehaviorOptions);
			((RenriNex.Objects.Models.Abstracts.BasicSceneObject)t0).NativeDataModel = e.CloneRef((RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)((RenriNex.Objects.Models.Abstracts.BasicSceneObject)s0).NativeDataModel);
			((RenriNex.Objects.Models.Abstracts.BasicSceneObject)t0).EnableBehavior = ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)s0).EnableBehavior;
			((RenriNex.Objects.Models.Abstracts.BasicObject)t0).MetaData = e.CloneRef((RenriNex.Objects.Models.ObjectsMetaData)((RenriNex.Objects.Models.Abstracts.BasicObject)s0).MetaData);
			((RenriNex.Objects.Models.Abstracts.BasicObject)t0).Id = ((RenriNex.Objects.Models.Abstracts.BasicObject)s0).Id;
			((RenriNex.Objects.Models.Abstracts.BasicObject)t0).Name = ((RenriNex.Objects.Models.Abstracts.BasicObject)s0).Name;
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)t0).Frames = e.CloneRefList((System.Collections.Generic.List<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>)((RenriNex.Objects.Models.Components.Animations.BasicAnimation)s0).Frames);
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)t0).StaticTime = ((RenriNex.Objects.Models.Components.Animations.BasicAnimation)s0).StaticTime;
			((RenriNex.Objects.Models.Components.ObjectComponent)t0).Object = e.CloneRef((RenriNex.Objects.Models.Abstracts.BasicSceneObject)((RenriNex.Objects.Models.Components.ObjectComponent)s0).Object);
			((RenriNex.Objects.Models.Abstracts.BasicSceneObject)t0).Components = e.CloneRefList((System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>)((RenriNex.Objects.Models.Abstracts.BasicSceneObject)s0).Components);
			((RenriNex.Objects.Models.Abstracts.BasicSceneObject)t0).ComponentsGroups = e.CloneStringRefDictionary((System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>)((RenriNex.Objects.Models.Abstracts.BasicSceneObject)s0).ComponentsGroups);
		}
		/// <summary>
		/// Writes the 23 members in the header's order. Bools, the float and strings use plain
		/// Write; single objects use WriteRef; the two lists use WriteRefList; and ComponentsGroups
		/// uses WriteStringRefDictionary. A null value passes the cast and then throws
		/// NullReferenceException at the first member read.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			// Each member is read through a cast to the base type that declares it. If a derived
			// type hides a member with new, the cast still selects the base member.
			var p = (RenriNex.Objects.Models.Components.Animations.ColorAnimation)value;
			e.Write(((RenriNex.Objects.Models.Components.Animations.BasicAnimation)p).BlockInteractions);
			e.Write(((RenriNex.Objects.Models.Components.Animations.BasicAnimation)p).TimeScale);
			e.Write(((RenriNex.Objects.Models.Components.Animations.BasicAnimation)p).AutoPlay);
			// Selected is written as its own reference, ahead of Frames, rather than as a position
			// within that list.
			e.WriteRef(((RenriNex.Objects.Models.Components.Animations.BasicAnimation)p).Selected);
			e.Write(((RenriNex.Objects.Models.Components.Animations.BasicAnimation)p).Circled);
			e.Write(((RenriNex.Objects.Models.Components.Animations.BasicAnimation)p).Reversed);
			e.Write(((RenriNex.Objects.Models.Components.Animations.BasicAnimation)p).UpdateInvisible);
			e.Write(((RenriNex.Objects.Models.Components.Animations.BasicAnimation)p).AllowStartPaused);
			e.Write(((RenriNex.Objects.Models.Components.ObjectComponent)p).Expanded);
			e.Write(((RenriNex.Objects.Models.Components.ObjectComponent)p).Visible);
			e.Write(((RenriNex.Objects.Models.Components.ObjectComponent)p).Locked);
			// Behavior, Id and Name are strings passed to the plain Write overload; Deserialize
			// reads them back with ReadString, not Read<T>.
			e.Write(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)p).Behavior);
			e.WriteRef(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)p).BehaviorOptions);
			e.WriteRef(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)p).NativeDataModel);
			e.Write(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)p).EnableBehavior);
			e.WriteRef(((RenriNex.Objects.Models.Abstracts.BasicObject)p).MetaData);
			e.Write(((RenriNex.Objects.Models.Abstracts.BasicObject)p).Id);
			e.Write(((RenriNex.Objects.Models.Abstracts.BasicObject)p).Name);
			// Frames and Components use WriteRefList, and ComponentsGroups uses
			// WriteStringRefDictionary. Deserialize reads them with ReadRefList and
			// ReadStringRefDictionary and assigns the returned collections to the members.
			e.WriteRefList(((RenriNex.Objects.Models.Components.Animations.BasicAnimation)p).Frames);
			e.Write(((RenriNex.Objects.Models.Components.Animations.BasicAnimation)p).StaticTime);
			// Object is typed as BasicSceneObject on ObjectComponent and is written as a single
			// reference, like the other object members.
			e.WriteRef(((RenriNex.Objects.Models.Components.ObjectComponent)p).Object);
			e.WriteRefList(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)p).Components);
			// ComponentsGroups is written last and read last. Any member appended after it must
			// also be read at the end of Deserialize.
			e.WriteStringRefDictionary(((RenriNex.Objects.Models.Abstracts.BasicSceneObject)p).ComponentsGroups);
		}
		/// <summary>
		/// Fills an existing ColorAnimation by reading the 23 members in exactly the order
		/// Serialize wrote them. The Read&lt;T&gt;, ReadString and ReadRef calls take no member
		/// names, so swapping two lines in only one of the two methods would give values to the
		/// wrong members. Every listed member is overwritten, including Components.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			// A value of another type throws InvalidCastException here, before anything is read.
			var p = (RenriNex.Objects.Models.Components.Animations.ColorAnimation)value;
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)p).BlockInteractions = e.Read<System.Boolean>();
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)p).TimeScale = e.Read<System.Single>();
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)p).AutoPlay = e.Read<System.Boolean>();
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)p).Selected = e.ReadRef<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>();
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)p).Circled = e.Read<System.Boolean>();
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)p).Reversed = e.Read<System.Boolean>();
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)p).UpdateInvisible = e.Read<System.Boolean>();
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)p).AllowStartPaused = e.Read<System.Boolean>();
			((RenriNex.Objects.Models.Components.ObjectComponent)p).Expanded = e.Read<System.Boolean>();
			((RenriNex.Objects.Models.Components.ObjectComponent)p).Visible = e.Read<System.Boolean>();
			((RenriNex.Objects.Models.Components.ObjectComponent)p).Locked = e.Read<System.Boolean>();
			((RenriNex.Objects.Models.Abstracts.BasicSceneObject)p).Behavior = e.ReadString();
			((RenriNex.Objects.Models.Abstracts.BasicSceneObject)p).BehaviorOptions = e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
			((RenriNex.Objects.Models.Abstracts.BasicSceneObject)p).NativeDataModel = e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
			((RenriNex.Objects.Models.Abstracts.BasicSceneObject)p).EnableBehavior = e.Read<System.Boolean>();
			((RenriNex.Objects.Models.Abstracts.BasicObject)p).MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
			((RenriNex.Objects.Models.Abstracts.BasicObject)p).Id = e.ReadString();
			((RenriNex.Objects.Models.Abstracts.BasicObject)p).Name = e.ReadString();
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)p).Frames = e.ReadRefList<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>();
			((RenriNex.Objects.Models.Components.Animations.BasicAnimation)p).StaticTime = e.Read<System.Boolean>();
			((RenriNex.Objects.Models.Components.ObjectComponent)p).Object = e.ReadRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>();
			((RenriNex.Objects.Models.Abstracts.BasicSceneObject)p).Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>();
			((RenriNex.Objects.Models.Abstracts.BasicSceneObject)p).ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
		}
	}
}
