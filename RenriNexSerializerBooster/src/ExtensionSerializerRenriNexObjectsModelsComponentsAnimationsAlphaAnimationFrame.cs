/*
 * Lets the serialization engine create, describe, copy, write and read AlphaAnimationFrame
 * objects. It uses the same five properties, in the same order, as the BasicAnimationFrame
 * serializer. SerializeHeader, Serialize and Deserialize all follow the order FrameTime,
 * Interpolator, CloseIn, Sound, Time. CloneMembers copies those fields after registering the
 * source and copy with CloneArgs.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Components.Animations;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsComponentsAnimationsAlphaAnimationFrame : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new AlphaAnimationFrame();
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
            // Null gives null; a value that is not an AlphaAnimationFrame yields a fresh, unfilled
            // AlphaAnimationFrame because CloneMembers returns early.
            if (value == null) { return null; }
            var clone = new AlphaAnimationFrame();
            CloneMembers(value, clone, e);
            return clone;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var original = source as AlphaAnimationFrame;
            var copy = target as AlphaAnimationFrame;
            if (original == null) { return; }
            if (copy == null) { return; }
            e.RegisterClone(source, copy);
            copy.FrameTime = original.FrameTime;
            // Interpolator is passed to CloneRef, while CloseIn and Sound go to CloneUrl;
            // Serialize and Deserialize use the matching Ref and Url variants for the same fields.
            copy.Interpolator = e.CloneRef<global::RenriNex.Objects.Models.Components.Animations.AnimationInterpolator>(original.Interpolator);
            copy.CloseIn = e.CloneUrl<global::RenriNex.Objects.Models.Events.Event>(original.CloseIn);
            copy.Sound = e.CloneUrl<global::RenriNex.Objects.Models.Resources.ResourceSoundEffect>(original.Sound);
            copy.Time = original.Time;
        }
        public void Serialize(object value, SerializeWriter e)
        {
            var frame = (AlphaAnimationFrame)value;
            e.Write(frame.FrameTime);
            e.WriteRef<global::RenriNex.Objects.Models.Components.Animations.AnimationInterpolator>(frame.Interpolator);
            e.WriteUrl<global::RenriNex.Objects.Models.Events.Event>(frame.CloseIn);
            e.WriteUrl<global::RenriNex.Objects.Models.Resources.ResourceSoundEffect>(frame.Sound);
            e.Write(frame.Time);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            // The AlphaAnimationFrame cast checks the runtime type and throws InvalidCastException
            // for other types. The fields are then set through a BasicAnimationFrame reference,
            // and the five reads mirror the five writes in Serialize.
            var frame = (BasicAnimationFrame)((AlphaAnimationFrame)value);
            frame.FrameTime = e.Read<float>();
            frame.Interpolator = e.ReadRef<global::RenriNex.Objects.Models.Components.Animations.AnimationInterpolator>();
            frame.CloseIn = e.ReadUrl<global::RenriNex.Objects.Models.Events.Event>();
            frame.Sound = e.ReadUrl<global::RenriNex.Objects.Models.Resources.ResourceSoundEffect>();
            frame.Time = e.Read<float>();
        }
    }
}
