/*
 * Lets the serialization engine create, describe, copy, write and read BasicAnimationFrame objects
 * through five properties: FrameTime, Interpolator, CloseIn, Sound and Time. SerializeHeader,
 * Serialize and Deserialize list them in that one order. Changing the order in one place but not
 * the others would make reads land on the wrong fields.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Components.Animations;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsComponentsAnimationsBasicAnimationFrame : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new BasicAnimationFrame();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("FrameTime", "System.Single", typeof(float));
            e.AddProperty("Interpolator", "RenriNex.Objects.Models.Components.Animations.AnimationInterpolator", typeof(global::RenriNex.Objects.Models.Components.Animations.AnimationInterpolator));
            e.AddProperty("CloseIn", "RenriNex.Objects.Models.Events.Event", typeof(global::RenriNex.Objects.Models.Events.Event));
            e.AddProperty("Sound", "RenriNex.Objects.Models.Resources.ResourceSoundEffect", typeof(global::RenriNex.Objects.Models.Resources.ResourceSoundEffect));
            e.AddProperty("Time", "System.Single", typeof(float));
        }
        public object Clone(object value, CloneArgs e)
        {
            // Null gives null; a value that is not a BasicAnimationFrame still yields a new,
            // unfilled BasicAnimationFrame, because CloneMembers returns early.
            if (value == null) { return null; }
            var clone = new BasicAnimationFrame();
            CloneMembers(value, clone, e);
            return clone;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // The as-casts give null for other types, so a mismatched source or target ends the
            // call without registering anything or touching the target.
            var original = source as BasicAnimationFrame;
            var copy = target as BasicAnimationFrame;
            if (original == null) { return; }
            if (copy == null) { return; }
            // The pair is registered before CloneRef and CloneUrl run, so those calls see it
            // already recorded in e.
            e.RegisterClone(source, copy);
            copy.FrameTime = original.FrameTime;
            // Interpolator uses the Ref helpers while CloseIn and Sound use the Url helpers, and
            // the same split holds in Serialize and Deserialize.
            copy.Interpolator = e.CloneRef<global::RenriNex.Objects.Models.Components.Animations.AnimationInterpolator>(original.Interpolator);
            copy.CloseIn = e.CloneUrl<global::RenriNex.Objects.Models.Events.Event>(original.CloseIn);
            copy.Sound = e.CloneUrl<global::RenriNex.Objects.Models.Resources.ResourceSoundEffect>(original.Sound);
            copy.Time = original.Time;
        }
        public void Serialize(object value, SerializeWriter e)
        {
            // A direct cast: a value of another type throws InvalidCastException, and null fails
            // at the first property read.
            var frame = (BasicAnimationFrame)value;
            e.Write(frame.FrameTime);
            e.WriteRef<global::RenriNex.Objects.Models.Components.Animations.AnimationInterpolator>(frame.Interpolator);
            e.WriteUrl<global::RenriNex.Objects.Models.Events.Event>(frame.CloseIn);
            e.WriteUrl<global::RenriNex.Objects.Models.Resources.ResourceSoundEffect>(frame.Sound);
            e.Write(frame.Time);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            // Reads the five fields in the order Serialize wrote them; the two float reads must
            // stay paired with the two float writes.
            var frame = (BasicAnimationFrame)value;
            frame.FrameTime = e.Read<float>();
            frame.Interpolator = e.ReadRef<global::RenriNex.Objects.Models.Components.Animations.AnimationInterpolator>();
            frame.CloseIn = e.ReadUrl<global::RenriNex.Objects.Models.Events.Event>();
            frame.Sound = e.ReadUrl<global::RenriNex.Objects.Models.Resources.ResourceSoundEffect>();
            frame.Time = e.Read<float>();
        }
    }
}
