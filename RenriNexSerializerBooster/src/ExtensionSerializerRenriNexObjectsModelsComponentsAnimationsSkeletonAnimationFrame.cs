/*
 * Describes, clones, and reads or writes SkeletonAnimationFrame objects with five members:
 * FrameTime, Interpolator, CloseIn, Sound and Time. SerializeHeader, Serialize and Deserialize
 * share one member order. CloneMembers registers the source-to-clone pair in CloneArgs before
 * copying the members.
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
	
	public class ExtensionSerializerRenriNexObjectsModelsComponentsAnimationsSkeletonAnimationFrame : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new SkeletonAnimationFrame();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
		// No entry here supplies a factory; all five pass null as the last argument.
		e.AddProperty("FrameTime", "System.Single", typeof(float), null);
		e.AddProperty("Interpolator", "RenriNex.Objects.Models.Components.Animations.AnimationInterpolator", typeof(RenriNex.Objects.Models.Components.Animations.AnimationInterpolator), null);
		e.AddProperty("CloseIn", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
		e.AddProperty("Sound", "RenriNex.Objects.Models.Resources.ResourceSoundEffect", typeof(RenriNex.Objects.Models.Resources.ResourceSoundEffect), null);
		e.AddProperty("Time", "System.Single", typeof(float), null);
		}

		public object Clone(object value, CloneArgs e)
		{
			// Null in, null out; otherwise a fresh frame is filled by CloneMembers.
			if(value == null) return null;
			var clone = new SkeletonAnimationFrame();
			CloneMembers(value, clone, e);
			return clone;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var source_ = source as SkeletonAnimationFrame;
			var target_ = target as SkeletonAnimationFrame;
			
			// A source or target that is not a SkeletonAnimationFrame returns without copying or
			// registering anything.
			if(source_ == null) return;
			if(target_ == null) return;
			e.RegisterClone(source, target_);
			target_.FrameTime = source_.FrameTime;
			target_.Interpolator = e.CloneRef<RenriNex.Objects.Models.Components.Animations.AnimationInterpolator>(source_.Interpolator);
			// CloseIn and Sound go through CloneUrl rather than CloneRef. This is the same split
			// as WriteUrl and ReadUrl below, so all three methods must agree on which members use
			// the Url form.
			target_.CloseIn = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(source_.CloseIn);
			target_.Sound = e.CloneUrl<RenriNex.Objects.Models.Resources.ResourceSoundEffect>(source_.Sound);
			target_.Time = source_.Time;
		}

		public void Serialize(object value, SerializeWriter e)
		{
			// A value that is not a SkeletonAnimationFrame throws at this cast. The order
			// FrameTime, Interpolator, CloseIn, Sound, Time is what Deserialize reads back.
			var item = (SkeletonAnimationFrame)value;
			e.Write(item.FrameTime);
			e.WriteRef<RenriNex.Objects.Models.Components.Animations.AnimationInterpolator>(item.Interpolator);
			e.WriteUrl<RenriNex.Objects.Models.Events.Event>(item.CloseIn);
			e.WriteUrl<RenriNex.Objects.Models.Resources.ResourceSoundEffect>(item.Sound);
			e.Write(item.Time);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			// Reads in exactly the Serialize order: both floats use Read<float>, and the two Url
			// members use ReadUrl to match WriteUrl.
			var item = (SkeletonAnimationFrame)value;
			item.FrameTime = e.Read<System.Single>();
			item.Interpolator = e.ReadRef<RenriNex.Objects.Models.Components.Animations.AnimationInterpolator>();
			item.CloseIn = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			item.Sound = e.ReadUrl<RenriNex.Objects.Models.Resources.ResourceSoundEffect>();
			item.Time = e.Read<System.Single>();
		}
	}
}
