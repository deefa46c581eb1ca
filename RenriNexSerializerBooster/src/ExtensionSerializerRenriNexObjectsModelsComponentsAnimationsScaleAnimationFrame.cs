/*
 * Serializes, clones and creates ScaleAnimationFrame objects with the same pattern as the
 * animation serializer: a header of eight members, then writes, reads and copies of those members
 * in one fixed order. The three scale floats are reached on the frame type itself, and the other
 * five through BasicAnimationFrame. CloseIn and Sound use the Url variants of the clone, write and
 * read helpers, while Interpolator uses the Ref variants.
 */
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsComponentsAnimationsScaleAnimationFrame : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Components.Animations.ScaleAnimationFrame();
		}
		
		/// <summary>
		/// Lists the eight members in stream order; none of them has a default-value factory.
		/// </summary>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("ScaleX", "System.Single", typeof(float), null);
			e.AddProperty("ScaleY", "System.Single", typeof(float), null);
			e.AddProperty("ScaleZ", "System.Single", typeof(float), null);
			e.AddProperty("FrameTime", "System.Single", typeof(float), null);
			e.AddProperty("Interpolator", "RenriNex.Objects.Models.Components.Animations.AnimationInterpolator", typeof(RenriNex.Objects.Models.Components.Animations.AnimationInterpolator), null);
			e.AddProperty("CloseIn", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("Sound", "RenriNex.Objects.Models.Resources.ResourceSoundEffect", typeof(RenriNex.Objects.Models.Resources.ResourceSoundEffect), null);
			e.AddProperty("Time", "System.Single", typeof(float), null);
		}
		
		/// <summary>
		/// Returns null for null; an input that is not a ScaleAnimationFrame gives back a new frame
		/// with constructor defaults, because CloneMembers then copies nothing.
		/// </summary>
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
				return null;
			RenriNex.Objects.Models.Components.Animations.ScaleAnimationFrame target = new RenriNex.Objects.Models.Components.Animations.ScaleAnimationFrame();
			this.CloneMembers(value, target, e);
			return target;
		}
		
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			
			var s = source as RenriNex.Objects.Models.Components.Animations.ScaleAnimationFrame;
			var t = target as RenriNex.Objects.Models.Components.Animations.ScaleAnimationFrame;
			if (s == null)
				return;
			if (t == null)
				return;
			
			// The pair is registered before Interpolator is cloned through CloneRef and before the
			// two CloneUrl calls.
			e.RegisterClone(source, t);
			// The scale values are floats, so plain assignment copies them.
			t.ScaleX = s.ScaleX;
			t.ScaleY = s.ScaleY;
			t.ScaleZ = s.ScaleZ;
			((RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)t).FrameTime = ((RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)s).FrameTime;
			((RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)t).Interpolator = e.CloneRef<RenriNex.Objects.Models.Components.Animations.AnimationInterpolator>(((RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)s).Interpolator);
			((RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)t).CloseIn = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(((RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)s).CloseIn);
			((RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)t).Sound = e.CloneUrl<RenriNex.Objects.Models.Resources.ResourceSoundEffect>(((RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)s).Sound);
			((RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)t).Time = ((RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)s).Time;
		}
		
		/// <summary>
		/// Writes the members in header order; the direct cast throws for a value of another type.
		/// </summary>
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			var _2clrobj = (RenriNex.Objects.Models.Components.Animations.ScaleAnimationFrame)value;
			e.Write(_2clrobj.ScaleX);
			e.Write(_2clrobj.ScaleY);
			e.Write(_2clrobj.ScaleZ);
			e.Write(((RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)_2clrobj).FrameTime);
			e.WriteRef(((RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)_2clrobj).Interpolator);
			// CloseIn and Sound go through WriteUrl, so Deserialize must read them with ReadUrl at
			// the same two positions.
			e.WriteUrl(((RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)_2clrobj).CloseIn);
			e.WriteUrl(((RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)_2clrobj).Sound);
			e.Write(((RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)_2clrobj).Time);
		}
		
		/// <summary>
		/// Reads back in the order Serialize wrote: the three scale floats, FrameTime,
		/// Interpolator, the two Url members, then Time.
		/// </summary>
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			var _2clrobj = (RenriNex.Objects.Models.Components.Animations.ScaleAnimationFrame)value;
			_2clrobj.ScaleX = e.Read<float>();
			_2clrobj.ScaleY = e.Read<float>();
			_2clrobj.ScaleZ = e.Read<float>();
			((RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)_2clrobj).FrameTime = e.Read<float>();
			((RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)_2clrobj).Interpolator = e.ReadRef<RenriNex.Objects.Models.Components.Animations.AnimationInterpolator>();
			((RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)_2clrobj).CloseIn = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			((RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)_2clrobj).Sound = e.ReadUrl<RenriNex.Objects.Models.Resources.ResourceSoundEffect>();
			((RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)_2clrobj).Time = e.Read<float>();
		}
	}
}
