/*
 * Clones, writes and reads ColorAnimationFrame objects, whose five members are all declared on
 * BasicAnimationFrame. Clone gets an empty frame from Instanciate and fills it through
 * CloneMembers, while Serialize and Deserialize move the same five members in the same order
 * through the writer and reader. CloseIn and Sound use the Url calls (CloneUrl, WriteUrl, ReadUrl)
 * instead of the Ref calls used for Interpolator. Each member uses the same family of calls in all
 * three methods.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsComponentsAnimationsColorAnimationFrame : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Components.Animations.ColorAnimationFrame();
		}
		/// <summary>
		/// Lists FrameTime, Interpolator, CloseIn, Sound and Time in the order Serialize writes
		/// them; no entry supplies a default factory.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("FrameTime", "System.Single", typeof(float), null);
			e.AddProperty("Interpolator", "RenriNex.Objects.Models.Components.Animations.AnimationInterpolator", typeof(RenriNex.Objects.Models.Components.Animations.AnimationInterpolator), null);
			e.AddProperty("CloseIn", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("Sound", "RenriNex.Objects.Models.Resources.ResourceSoundEffect", typeof(RenriNex.Objects.Models.Resources.ResourceSoundEffect), null);
			e.AddProperty("Time", "System.Single", typeof(float), null);
		}
		/// <summary>
		/// Null input returns null. Any other value that is not a ColorAnimationFrame throws
		/// InvalidCastException at the cast, before an instance is made.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var source = (RenriNex.Objects.Models.Components.Animations.ColorAnimationFrame)value;
			var target = (RenriNex.Objects.Models.Components.Animations.ColorAnimationFrame)this.Instanciate();
			this.CloneMembers(source, target, e);
			return target;
		}
		/// <summary>
		/// Does nothing, including registration, when either argument is not a ColorAnimationFrame.
		/// Otherwise it registers the pair first, then copies the two floats directly and passes
		/// the three object members to CloneRef or CloneUrl.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var s0 = source as RenriNex.Objects.Models.Components.Animations.ColorAnimationFrame;
			var t0 = target as RenriNex.Objects.Models.Components.Animations.ColorAnimationFrame;
			if (s0 == null || t0 == null)
				return;
			e.RegisterClone(source, target);
			((RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)t0).FrameTime = ((RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)s0).FrameTime;
			((RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)t0).Interpolator = e.CloneRef((RenriNex.Objects.Models.Components.Animations.AnimationInterpolator)((RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)s0).Interpolator);
			((RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)t0).CloseIn = e.CloneUrl((RenriNex.Objects.Models.Events.Event)((RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)s0).CloseIn);
			((RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)t0).Sound = e.CloneUrl((RenriNex.Objects.Models.Resources.ResourceSoundEffect)((RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)s0).Sound);
			((RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)t0).Time = ((RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)s0).Time;
		}
		public void Serialize(object value, SerializeWriter e)
		{
			var p = (RenriNex.Objects.Models.Components.Animations.ColorAnimationFrame)value;
			e.Write(((RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)p).FrameTime);
			e.WriteRef(((RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)p).Interpolator);
			// CloseIn and Sound are written with WriteUrl and must be read back with ReadUrl,
			// unlike Interpolator just before them, which uses WriteRef.
			e.WriteUrl(((RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)p).CloseIn);
			e.WriteUrl(((RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)p).Sound);
			e.Write(((RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)p).Time);
		}
		/// <summary>
		/// Assigns through p directly, without the base casts that Serialize uses, so it binds to
		/// the members as seen on ColorAnimationFrame. The reads follow Serialize's order, and a
		/// value of another type throws at the cast before any read.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			var p = (RenriNex.Objects.Models.Components.Animations.ColorAnimationFrame)value;
			p.FrameTime = e.Read<System.Single>();
			p.Interpolator = e.ReadRef<RenriNex.Objects.Models.Components.Animations.AnimationInterpolator>();
			p.CloseIn = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			p.Sound = e.ReadUrl<RenriNex.Objects.Models.Resources.ResourceSoundEffect>();
			p.Time = e.Read<System.Single>();
		}
	}
}
