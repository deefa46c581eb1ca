/*
 * Declares, clones, writes and reads the five members of a SpriteFrameMeshAnimationFrame for the
 * static serializer, using the same pattern as the animation serializer. Instanciate makes an
 * empty instance, Clone creates one and delegates to CloneMembers, and Serialize and Deserialize
 * handle the members in matching order. FrameTime and Time are floats copied or written directly,
 * Interpolator goes through the Ref helpers, and CloseIn and Sound go through the Url helpers.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;
using System;
using ComponentGroup = RenriNex.Objects.Models.Abstracts.ComponentsGroup;
using Microsoft.Xna.Framework;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsComponentsAnimationsSpriteFrameMeshAnimationFrame : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
		    return new SpriteFrameMeshAnimationFrame();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
		    e.AddProperty("FrameTime", "System.Single", typeof(Single), null);
		    e.AddProperty("Interpolator", "RenriNex.Objects.Models.Components.Animations.AnimationInterpolator", typeof(RenriNex.Objects.Models.Components.Animations.AnimationInterpolator), null);
		    // CloseIn is typed as an Event and Sound as a ResourceSoundEffect. CloneMembers,
		    // Serialize and Deserialize all handle both with the Url helpers rather than the Ref
		    // helpers.
		    e.AddProperty("CloseIn", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
		    e.AddProperty("Sound", "RenriNex.Objects.Models.Resources.ResourceSoundEffect", typeof(RenriNex.Objects.Models.Resources.ResourceSoundEffect), null);
		    e.AddProperty("Time", "System.Single", typeof(Single), null);
        }
        public object Clone(object value, CloneArgs e)
        {
		    if (value == null)
		    {
		        return null;
		    }
        
		    var target = new SpriteFrameMeshAnimationFrame();
            CloneMembers(value, target, e);
            return target;
        }
        /// <summary>
        /// Returns without changes if either argument is not a SpriteFrameMeshAnimationFrame.
        /// Otherwise it registers the pair first and then copies the five members.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var s = source as SpriteFrameMeshAnimationFrame;
            var t = target as SpriteFrameMeshAnimationFrame;

        
            if (s == null)
            {

                return;
            }
        
            if (t == null)
            {

                return;
            }

            e.RegisterClone(source, target);

        	t.FrameTime = s.FrameTime;
        	t.Interpolator = e.CloneRef<RenriNex.Objects.Models.Components.Animations.AnimationInterpolator>(s.Interpolator);
        	// CloseIn and Sound use CloneUrl, matching the Url handling in their write and read.
        	// Changing only one of the three calls would make cloning and stream handling
        	// disagree.
        	t.CloseIn = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(s.CloseIn);
        	t.Sound = e.CloneUrl<RenriNex.Objects.Models.Resources.ResourceSoundEffect>(s.Sound);
        	t.Time = s.Time;
        }
        /// <summary>
        /// Writes a Single, a ref, two urls and a Single in that order. Deserialize reads them back
        /// in the same order, so both methods must change together.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            var source = (SpriteFrameMeshAnimationFrame) value;
            e.Write(source.FrameTime);
            e.WriteRef<RenriNex.Objects.Models.Components.Animations.AnimationInterpolator>(source.Interpolator);
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(source.CloseIn);
            e.WriteUrl<RenriNex.Objects.Models.Resources.ResourceSoundEffect>(source.Sound);
            e.Write(source.Time);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            var target = (SpriteFrameMeshAnimationFrame) value;
            target.FrameTime = e.Read<Single>();
            target.Interpolator = e.ReadRef<RenriNex.Objects.Models.Components.Animations.AnimationInterpolator>();
            target.CloseIn = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            target.Sound = e.ReadUrl<RenriNex.Objects.Models.Resources.ResourceSoundEffect>();
            target.Time = e.Read<Single>();
        }
    }
}
