/*
 * Describes, copies, and reads or writes SkeletonAnimation objects for the RenriNex static
 * serialization engine through the instantiate, clone and serialize extension interfaces.
 * SerializeHeader lists the 31 persisted members with their type names. Serialize writes those
 * members to a SerializeWriter, and Deserialize reads them back into an existing instance, all
 * three in one fixed order. Clone creates a fresh SkeletonAnimation and passes it to CloneMembers.
 * CloneMembers records the source-to-clone pair in the shared CloneArgs, then copies each member:
 * plain values directly, object members through the CloneArgs helpers.
 */
namespace RenriNex.SerializerBooster
{
	using RenriNex.Engine;
	using RenriNex.Engine.StaticSerialization;
	using RenriNex.Objects.Models;
	using RenriNex.Objects.Models.Abstracts;
	using RenriNex.Objects.Models.Components;
	using RenriNex.Objects.Models.Components.Animations;
	using RenriNex.Objects.Models.Events;
	using RenriNex.Objects.Models.Resources;
	using System;
	using System.Collections.Generic;
	
	/// <summary>
	/// Every member appears in four lists here: SerializeHeader, CloneMembers, Serialize and
	/// Deserialize. A member added to or removed from SkeletonAnimation has to change in all four,
	/// at the same position in the three serialization lists.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsComponentsAnimationsSkeletonAnimation : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Returns a new SkeletonAnimation holding whatever its parameterless constructor sets; no
		/// members are filled here.
		/// </summary>
		public object Instanciate()
		{
			return new SkeletonAnimation();
		}

		/// <summary>
		/// Each entry gives the member name, its full type name as text, its runtime type and an
		/// optional factory delegate. The entries follow the same order as Serialize and
		/// Deserialize.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
		e.AddProperty("BackToStartPose", "System.Boolean", typeof(bool), null);
		e.AddProperty("Normalize", "System.Boolean", typeof(bool), null);
		e.AddProperty("SetupBonesOnStartupPose", "System.Boolean", typeof(bool), null);
		e.AddProperty("SetupSlotsOnStartupPose", "System.Boolean", typeof(bool), null);
		e.AddProperty("AnimationName", "System.String", typeof(string), null);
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
		e.AddProperty("AllowCache", "System.Boolean", typeof(bool), null);
		e.AddProperty("UseMix", "System.Boolean", typeof(bool), null);
		e.AddProperty("AdapterAnimationName", "System.String", typeof(string), null);
		e.AddProperty("Frames", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>", typeof(List<BasicAnimationFrame>), null);
		e.AddProperty("StaticTime", "System.Boolean", typeof(bool), null);
		e.AddProperty("Object", "RenriNex.Objects.Models.Abstracts.BasicSceneObject", typeof(RenriNex.Objects.Models.Abstracts.BasicSceneObject), null);
		// Components is the only entry with a factory, a delegate that returns a new empty
		// List<ObjectComponent> on each call; every other entry passes null.
		e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(List<ObjectComponent>), new Func<object>(() => { return new List<ObjectComponent>(); }));
		e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(Dictionary<string, ComponentsGroup>), null);
		}

		/// <summary>
		/// A null value yields null without creating anything. Otherwise the copy is built by
		/// CloneMembers on a fresh instance, so Clone and a direct CloneMembers call give the same
		/// member values.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if(value == null) return null;
			var clone = new SkeletonAnimation();
			CloneMembers(value, clone, e);
			return clone;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			// The as casts mean a source or target of another type makes the method return
			// silently, with target untouched and nothing registered in e.
			var source_ = source as SkeletonAnimation;
			var target_ = target as SkeletonAnimation;
			
			if(source_ == null) return;
			if(target_ == null) return;
			// The pair is registered before any CloneRef, CloneRefList or CloneStringRefDictionary
			// call below, so it is already recorded in e while those calls run.
			e.RegisterClone(source, target_);
			// bool, float and string members are assigned directly. Strings are immutable, so the
			// clone sharing them with the source does not couple the two.
			target_.BackToStartPose = source_.BackToStartPose;
			target_.Normalize = source_.Normalize;
			target_.SetupBonesOnStartupPose = source_.SetupBonesOnStartupPose;
			target_.SetupSlotsOnStartupPose = source_.SetupSlotsOnStartupPose;
			target_.AnimationName = source_.AnimationName;
			target_.BlockInteractions = source_.BlockInteractions;
			target_.TimeScale = source_.TimeScale;
			target_.AutoPlay = source_.AutoPlay;
			// Reference-typed members are passed through e's helpers rather than assigned. This
			// covers the two lists and the string-keyed dictionary further down.
			target_.Selected = e.CloneRef<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>(source_.Selected);
			target_.Circled = source_.Circled;
			target_.Reversed = source_.Reversed;
			target_.UpdateInvisible = source_.UpdateInvisible;
			target_.AllowStartPaused = source_.AllowStartPaused;
			target_.Expanded = source_.Expanded;
			target_.Visible = source_.Visible;
			target_.Locked = source_.Locked;
			target_.Behavior = source_.Behavior;
			target_.BehaviorOptions = e.CloneRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(source_.BehaviorOptions);
			target_.NativeDataModel = e.CloneRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(source_.NativeDataModel);
			target_.EnableBehavior = source_.EnableBehavior;
			target_.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(source_.MetaData);
			target_.Id = source_.Id;
			target_.Name = source_.Name;
			target_.AllowCache = source_.AllowCache;
			target_.UseMix = source_.UseMix;
			target_.AdapterAnimationName = source_.AdapterAnimationName;
			target_.Frames = e.CloneRefList<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>(source_.Frames);
			target_.StaticTime = source_.StaticTime;
			target_.Object = e.CloneRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(source_.Object);
			target_.Components = e.CloneRefList<RenriNex.Objects.Models.Components.ObjectComponent>(source_.Components);
			target_.ComponentsGroups = e.CloneStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(source_.ComponentsGroups);
		}

		/// <summary>
		/// The cast throws InvalidCastException if value is not a SkeletonAnimation. A null value
		/// passes the cast and fails on the first member access.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			var item = (SkeletonAnimation)value;
			// No member names are written here, so this sequence is the format. Deserialize reads
			// in the same sequence, and a Write moved or inserted without the matching Read shifts
			// every later value.
			e.Write(item.BackToStartPose);
			e.Write(item.Normalize);
			e.Write(item.SetupBonesOnStartupPose);
			e.Write(item.SetupSlotsOnStartupPose);
			e.Write(item.AnimationName);
			e.Write(item.BlockInteractions);
			e.Write(item.TimeScale);
			e.Write(item.AutoPlay);
			e.WriteRef<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>(item.Selected);
			e.Write(item.Circled);
			e.Write(item.Reversed);
			e.Write(item.UpdateInvisible);
			e.Write(item.AllowStartPaused);
			e.Write(item.Expanded);
			e.Write(item.Visible);
			e.Write(item.Locked);
			e.Write(item.Behavior);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(item.BehaviorOptions);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(item.NativeDataModel);
			e.Write(item.EnableBehavior);
			e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(item.MetaData);
			e.Write(item.Id);
			e.Write(item.Name);
			e.Write(item.AllowCache);
			e.Write(item.UseMix);
			e.Write(item.AdapterAnimationName);
			// Frames and Components are written as reference lists and ComponentsGroups as a
			// string-keyed reference dictionary. These match the ReadRefList and
			// ReadStringRefDictionary calls in Deserialize.
			e.WriteRefList<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>(item.Frames);
			e.Write(item.StaticTime);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(item.Object);
			e.WriteRefList<RenriNex.Objects.Models.Components.ObjectComponent>(item.Components);
			e.WriteStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(item.ComponentsGroups);
		}

		/// <summary>
		/// Fills the members of an existing SkeletonAnimation rather than creating one. value must
		/// already be a SkeletonAnimation, such as one from Instanciate, or the cast throws.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			var item = (SkeletonAnimation)value;
			// Each read must match the kind of the corresponding write: Read<bool> for a written
			// bool, ReadString for a string, and Read<float> for TimeScale.
			item.BackToStartPose = e.Read<System.Boolean>();
			item.Normalize = e.Read<System.Boolean>();
			item.SetupBonesOnStartupPose = e.Read<System.Boolean>();
			item.SetupSlotsOnStartupPose = e.Read<System.Boolean>();
			item.AnimationName = e.ReadString();
			item.BlockInteractions = e.Read<System.Boolean>();
			item.TimeScale = e.Read<System.Single>();
			item.AutoPlay = e.Read<System.Boolean>();
			item.Selected = e.ReadRef<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>();
			item.Circled = e.Read<System.Boolean>();
			item.Reversed = e.Read<System.Boolean>();
			item.UpdateInvisible = e.Read<System.Boolean>();
			item.AllowStartPaused = e.Read<System.Boolean>();
			item.Expanded = e.Read<System.Boolean>();
			item.Visible = e.Read<System.Boolean>();
			item.Locked = e.Read<System.Boolean>();
			item.Behavior = e.ReadString();
			item.BehaviorOptions = e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
			item.NativeDataModel = e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
			item.EnableBehavior = e.Read<System.Boolean>();
			item.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
			item.Id = e.ReadString();
			item.Name = e.ReadString();
			item.AllowCache = e.Read<System.Boolean>();
			item.UseMix = e.Read<System.Boolean>();
			item.AdapterAnimationName = e.ReadString();
			item.Frames = e.ReadRefList<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>();
			item.StaticTime = e.Read<System.Boolean>();
			item.Object = e.ReadRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>();
			item.Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>();
			item.ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
		}
	}
}
