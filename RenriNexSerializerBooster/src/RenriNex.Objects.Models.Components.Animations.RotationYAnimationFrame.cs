/*
 * Serializes, deserializes and clones RotationYAnimationFrame objects for the RenriNex static
 * serializer. It follows the same pattern as the animation serializer: a six-entry header, write
 * and read sequences that match, and a Clone that delegates to CloneMembers. CloseIn and Sound are
 * handled through CloneUrl, WriteUrl and ReadUrl instead of the CloneRef family.
 */
using System;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsComponentsAnimationsRotationYAnimationFrame : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Components.Animations.RotationYAnimationFrame();
		}
		
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// All six properties pass null as the default factory.
			e.AddProperty("RotationY", "System.Single", typeof(Single), null);
			e.AddProperty("FrameTime", "System.Single", typeof(Single), null);
			e.AddProperty("Interpolator", "RenriNex.Objects.Models.Components.Animations.AnimationInterpolator", typeof(RenriNex.Objects.Models.Components.Animations.AnimationInterpolator), null);
			e.AddProperty("CloseIn", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("Sound", "RenriNex.Objects.Models.Resources.ResourceSoundEffect", typeof(RenriNex.Objects.Models.Resources.ResourceSoundEffect), null);
			e.AddProperty("Time", "System.Single", typeof(Single), null);
		}
		
		public object Clone(object value, CloneArgs e)
		{
			if(value == null) 
				return null;
			
			RenriNex.Objects.Models.Components.Animations.RotationYAnimationFrame ret = new RenriNex.Objects.Models.Components.Animations.RotationYAnimationFrame();
			CloneMembers(value, ret, e);
			
			return ret;
		}
		
		/// <summary>
		/// Returns without doing anything when either object is null or not a
		/// RotationYAnimationFrame. Otherwise the pair is registered before Interpolator is cloned.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			RenriNex.Objects.Models.Components.Animations.RotationYAnimationFrame src = source as RenriNex.Objects.Models.Components.Animations.RotationYAnimationFrame;
			RenriNex.Objects.Models.Components.Animations.RotationYAnimationFrame trg = target as RenriNex.Objects.Models.Components.Animations.RotationYAnimationFrame;
			if(src == null)
				return;
			if(trg == null)
				return;
			
			e.RegisterClone(source, trg);
			trg.RotationY = src.RotationY;
			trg.FrameTime = src.FrameTime;
			trg.Interpolator = e.CloneRef<RenriNex.Objects.Models.Components.Animations.AnimationInterpolator>(src.Interpolator);
			// CloseIn and Sound take the URL path in CloneArgs rather than CloneRef. Serialize and
			// Deserialize mirror this choice with WriteUrl and ReadUrl.
			trg.CloseIn = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(src.CloseIn);
			trg.Sound = e.CloneUrl<RenriNex.Objects.Models.Resources.ResourceSoundEffect>(src.Sound);
			trg.Time = src.Time;
		}
		
		/// <summary>
		/// Writes RotationY, FrameTime, Interpolator, CloseIn, Sound and Time in that order.
		/// Deserialize must read exactly this sequence, and changing it in one method alone
		/// misaligns every value after the change.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			RenriNex.Objects.Models.Components.Animations.RotationYAnimationFrame frame = (RenriNex.Objects.Models.Components.Animations.RotationYAnimationFrame)value;
			e.Write(frame.RotationY);
			e.Write(frame.FrameTime);
			e.WriteRef<RenriNex.Objects.Models.Components.Animations.AnimationInterpolator>(frame.Interpolator);
			e.WriteUrl<RenriNex.Objects.Models.Events.Event>(frame.CloseIn);
			e.WriteUrl<RenriNex.Objects.Models.Resources.ResourceSoundEffect>(frame.Sound);
			e.Write(frame.Time);
		}
		
		/// <summary>
		/// Casts without checking, so a wrong type throws InvalidCastException. It fills the given
		/// object in place.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			RenriNex.Objects.Models.Components.Animations.RotationYAnimationFrame frame = (RenriNex.Objects.Models.Components.Animations.RotationYAnimationFrame)value;
			frame.RotationY = e.Read<Single>();
			frame.FrameTime = e.Read<Single>();
			frame.Interpolator = e.ReadRef<RenriNex.Objects.Models.Components.Animations.AnimationInterpolator>();
			frame.CloseIn = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			frame.Sound = e.ReadUrl<RenriNex.Objects.Models.Resources.ResourceSoundEffect>();
			frame.Time = e.Read<Single>();
		}
	}
}
