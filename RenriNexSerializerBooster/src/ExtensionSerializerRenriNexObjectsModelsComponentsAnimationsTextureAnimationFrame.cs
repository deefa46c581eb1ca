/*
 * Creates, describes, copies, writes and reads TextureAnimationFrame objects for the same static
 * serialization engine. Its five properties appear in one order in SerializeHeader, CloneMembers,
 * Serialize and Deserialize, and the format relies on that order being identical. Interpolator
 * goes through the Ref helpers, while CloseIn and Sound go through the Url variants of the clone,
 * write and read helpers.
 */
using System;
using System.Linq;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsComponentsAnimationsTextureAnimationFrame:RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner,RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
		public object Instanciate()
		{	
		    return new TextureAnimationFrame();
        }
		
		
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("FrameTime","System.Single",typeof(System.Single),null);
			e.AddProperty("Interpolator","RenriNex.Objects.Models.Components.Animations.AnimationInterpolator",typeof(RenriNex.Objects.Models.Components.Animations.AnimationInterpolator),null);
			e.AddProperty("CloseIn","RenriNex.Objects.Models.Events.Event",typeof(RenriNex.Objects.Models.Events.Event),null);
			e.AddProperty("Sound","RenriNex.Objects.Models.Resources.ResourceSoundEffect",typeof(RenriNex.Objects.Models.Resources.ResourceSoundEffect),null);
			e.AddProperty("Time","System.Single",typeof(System.Single),null);
		}
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if(value==null) return null;
			var result = new TextureAnimationFrame();
			CloneMembers(value,result,e);
			return result;
		}
		public void CloneMembers(object source, object target,RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			var from=source as TextureAnimationFrame;
			var to=target as TextureAnimationFrame;
			if(from==null) return;
			if(to==null) return;
			// The pair is registered before the nested CloneRef and CloneUrl calls, so it is
			// already known while Interpolator, CloseIn and Sound are cloned.
			e.RegisterClone(source, to);
			to.FrameTime = from.FrameTime;
			to.Interpolator =e.CloneRef<RenriNex.Objects.Models.Components.Animations.AnimationInterpolator>(from.Interpolator);
			// CloseIn and Sound use the Url helpers in all three methods. Switching one of them to
			// the Ref variant means changing CloneMembers, Serialize and Deserialize together.
			to.CloseIn =e.CloneUrl<RenriNex.Objects.Models.Events.Event>(from.CloseIn);
			to.Sound =e.CloneUrl<RenriNex.Objects.Models.Resources.ResourceSoundEffect>(from.Sound);
			to.Time = from.Time;
		}
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			var o=(TextureAnimationFrame)value;
			// FrameTime and Time are both Single, written first and last. If their write order
			// were swapped without swapping the reads, both reads would still succeed and the two
			// values would be exchanged.
			e.Write(o.FrameTime);
			e.WriteRef<RenriNex.Objects.Models.Components.Animations.AnimationInterpolator>(o.Interpolator);
			e.WriteUrl<RenriNex.Objects.Models.Events.Event>(o.CloseIn);
			e.WriteUrl<RenriNex.Objects.Models.Resources.ResourceSoundEffect>(o.Sound);
			e.Write(o.Time);
		}
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			var o=(TextureAnimationFrame)value;
			// A null value passes the cast and then throws NullReferenceException when the first
			// field is assigned.
			o.FrameTime = e.Read<System.Single>();
			o.Interpolator = e.ReadRef<RenriNex.Objects.Models.Components.Animations.AnimationInterpolator>();
			o.CloseIn = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			o.Sound = e.ReadUrl<RenriNex.Objects.Models.Resources.ResourceSoundEffect>();
			o.Time = e.Read<System.Single>();
		}
	}
}
