/*
 * Gives the static serialization engine a handler for RotationAnimationFrame that creates blank
 * frames, lists their six properties, clones them, and writes or reads them in a fixed order.
 * Rotation, FrameTime and Time are floats that are copied or written directly. Interpolator
 * travels as a reference. CloseIn and Sound use the Url variants of the clone, write and read
 * helpers.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsComponentsAnimationsRotationAnimationFrame : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RenriNex.Objects.Models.Components.Animations.RotationAnimationFrame();
        }
        
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Rotation, FrameTime, Interpolator, CloseIn, Sound, Time is also the order in which
            // Serialize writes and Deserialize reads; changing one of the four lists without the
            // others puts the reader out of step with the stream.
            e.AddProperty("Rotation", "System.Single", typeof(float));
            e.AddProperty("FrameTime", "System.Single", typeof(float));
            e.AddProperty("Interpolator", "RenriNex.Objects.Models.Components.Animations.AnimationInterpolator", typeof(RenriNex.Objects.Models.Components.Animations.AnimationInterpolator));
            // CloseIn and Sound are declared like the other object properties, but CloneMembers,
            // Serialize and Deserialize route them through CloneUrl, WriteUrl and ReadUrl rather
            // than the Ref helpers used for Interpolator; a change of helper must be made in all
            // three places.
            e.AddProperty("CloseIn", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event));
            e.AddProperty("Sound", "RenriNex.Objects.Models.Resources.ResourceSoundEffect", typeof(RenriNex.Objects.Models.Resources.ResourceSoundEffect));
            e.AddProperty("Time", "System.Single", typeof(float));
        }

        /// <summary>
        /// Returns null for null input; a non-null value that is not a RotationAnimationFrame
        /// yields a blank frame, because CloneMembers returns early.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
                
            var target = new RenriNex.Objects.Models.Components.Animations.RotationAnimationFrame();
            CloneMembers(value, target, e);
            return target;
        }
        
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var really_source = source as RenriNex.Objects.Models.Components.Animations.RotationAnimationFrame;
            var really_target = target as RenriNex.Objects.Models.Components.Animations.RotationAnimationFrame;
            
            if (really_source == null)
                return;

            if (really_target == null)
                return;
            
            // Registered before Interpolator, CloseIn and Sound are cloned, so CloneArgs already
            // holds the source-to-target pair during those nested calls.
            e.RegisterClone(source, really_target);
            
            
            //Rotation:System.Single
            really_target.Rotation = really_source.Rotation;
            
            //FrameTime:System.Single
            really_target.FrameTime = really_source.FrameTime;
            
            //Interpolator:RenriNex.Objects.Models.Components.Animations.AnimationInterpolator
            really_target.Interpolator = e.CloneRef<RenriNex.Objects.Models.Components.Animations.AnimationInterpolator>(really_source.Interpolator);
            
            //CloseIn:RenriNex.Objects.Models.Events.Event
            really_target.CloseIn = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(really_source.CloseIn);
            
            //Sound:RenriNex.Objects.Models.Resources.ResourceSoundEffect
            really_target.Sound = e.CloneUrl<RenriNex.Objects.Models.Resources.ResourceSoundEffect>(really_source.Sound);
            
            //Time:System.Single
            really_target.Time = really_source.Time;
        }
        
        /// <summary>
        /// Writes three floats and three object members positionally with no field names, so the
        /// first two values read back are Rotation and then FrameTime; the cast throws for a value
        /// of another type.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {        
            var model = (RenriNex.Objects.Models.Components.Animations.RotationAnimationFrame)value;
            
            
            //Rotation:System.Single
            e.Write(model.Rotation);
            
            //FrameTime:System.Single
            e.Write(model.FrameTime);
            
            //Interpolator:RenriNex.Objects.Models.Components.Animations.AnimationInterpolator
            e.WriteRef<RenriNex.Objects.Models.Components.Animations.AnimationInterpolator>(model.Interpolator);
            
            //CloseIn:RenriNex.Objects.Models.Events.Event
            e.WriteUrl<RenriNex.Objects.Models.Events.Event>(model.CloseIn);
            
            //Sound:RenriNex.Objects.Models.Resources.ResourceSoundEffect
            e.WriteUrl<RenriNex.Objects.Models.Resources.ResourceSoundEffect>(model.Sound);
            
            //Time:System.Single
            e.Write(model.Time);
        }
        
        /// <summary>
        /// Overwrites the members of an existing frame from the reader in Serialize's order,
        /// reading Time last; it never creates the frame itself.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            var model = (RenriNex.Objects.Models.Components.Animations.RotationAnimationFrame)value;
            
            
            //Rotation:System.Single
            model.Rotation = e.Read<float>();
            
            //FrameTime:System.Single
            model.FrameTime = e.Read<float>();
            
            //Interpolator:RenriNex.Objects.Models.Components.Animations.AnimationInterpolator
            model.Interpolator = e.ReadRef<RenriNex.Objects.Models.Components.Animations.AnimationInterpolator>();
            
            //CloseIn:RenriNex.Objects.Models.Events.Event
            model.CloseIn = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
            
            //Sound:RenriNex.Objects.Models.Resources.ResourceSoundEffect
            model.Sound = e.ReadUrl<RenriNex.Objects.Models.Resources.ResourceSoundEffect>();
            
            //Time:System.Single
            model.Time = e.Read<float>();
        }
    }
}
