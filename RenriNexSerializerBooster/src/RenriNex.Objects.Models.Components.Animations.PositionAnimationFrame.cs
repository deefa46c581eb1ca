/*
 * Gives the static serialization engine create, header, clone, write and read handlers for
 * PositionAnimationFrame, covering its eight properties in one fixed order. The float position,
 * FrameTime and Time values are copied or written directly. Interpolator goes through the Ref
 * calls, and the CloseIn event and Sound resource go through the Url calls of the clone, write and
 * read arguments.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Events;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsComponentsAnimationsPositionAnimationFrame: IExtensionSerializer,IExtensionCloner,IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new PositionAnimationFrame();
		}
			
		/// <summary>
		/// No property here has a default factory, and the listing order is the order Serialize
		/// writes in.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("PositionX", "System.Single", typeof(System.Single), null);;
			e.AddProperty("PositionY", "System.Single", typeof(System.Single), null);;
			e.AddProperty("PositionZ", "System.Single", typeof(System.Single), null);;
			e.AddProperty("FrameTime", "System.Single", typeof(System.Single), null);;
			e.AddProperty ("Interpolator", "RenriNex.Objects.Models.Components.Animations.AnimationInterpolator",typeof(AnimationInterpolator), null);
			e.AddProperty ("CloseIn", "RenriNex.Objects.Models.Events.Event",typeof(Event), null);
			e.AddProperty ("Sound", "RenriNex.Objects.Models.Resources.ResourceSoundEffect",typeof(ResourceSoundEffect), null);
			e.AddProperty("Time", "System.Single", typeof(System.Single), null);;
		}

		/// <summary>
		/// Returns null for null, and a default PositionAnimationFrame when value is some other
		/// type, since CloneMembers then copies nothing.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;

			var v = new PositionAnimationFrame();

			CloneMembers(value, v, e);

			return v;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var src = source as PositionAnimationFrame;
			var dst = target as PositionAnimationFrame;

			if (src == null) return;
			if (dst == null) return;

			// Registered before the Interpolator, CloseIn and Sound calls below run.
			e.RegisterClone(source, dst);

			dst.PositionX = src.PositionX;
			dst.PositionY = src.PositionY;
			dst.PositionZ = src.PositionZ;
			dst.FrameTime = src.FrameTime;
			dst.Interpolator = e.CloneRef<AnimationInterpolator>(src.Interpolator);
			// CloseIn and Sound use CloneUrl rather than the CloneRef used for Interpolator.
			dst.CloseIn = e.CloneUrl<Event>(src.CloseIn);
			dst.Sound = e.CloneUrl<ResourceSoundEffect>(src.Sound);
			dst.Time = src.Time;
		}

		/// <summary>
		/// The cast throws for any other type. The write order here must match the read order in
		/// Deserialize field for field.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			var v = (PositionAnimationFrame)value;
			    
			e.Write(v.PositionX);
			    
			e.Write(v.PositionY);
			    
			e.Write(v.PositionZ);
			    
			e.Write(v.FrameTime);
			    
			e.WriteRef<AnimationInterpolator> (v.Interpolator);
			    
			e.WriteUrl<Event> (v.CloseIn);
			    
			e.WriteUrl<ResourceSoundEffect> (v.Sound);
			    
			e.Write(v.Time);
		}

		/// <summary>
		/// Reads into the instance supplied, consuming fields in the order Serialize wrote them,
		/// from the three position floats through Time.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			var v = (PositionAnimationFrame)value;
			    
			v.PositionX = e.Read<System.Single> ();
			    
			v.PositionY = e.Read<System.Single> ();
			    
			v.PositionZ = e.Read<System.Single> ();
			    
			v.FrameTime = e.Read<System.Single> ();
			    
			v.Interpolator = e.ReadRef<AnimationInterpolator> ();
			    
			v.CloseIn = e.ReadUrl<Event> ();
			    
			v.Sound = e.ReadUrl<ResourceSoundEffect> ();
			    
			v.Time = e.Read<System.Single> ();
		}

	}
}
