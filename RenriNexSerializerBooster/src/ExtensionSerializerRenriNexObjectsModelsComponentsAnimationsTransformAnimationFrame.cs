/*
 * Maps TransformAnimationFrame objects to and from the static serialization format and clones
 * them. SerializeHeader declares seven properties, and CloneMembers, Serialize and Deserialize
 * handle the same seven in the same order. Transform and Color are set on the frame type itself,
 * and FrameTime, Interpolator, CloseIn, Sound and Time are reached through BasicAnimationFrame
 * casts. The reader has no tags, so it must see fields in exactly the order the writer emits them.
 */
namespace RenriNex.SerializerBooster
{
    using System;
    using RenriNex.Engine;
    using RenriNex.Engine.StaticSerialization;
    using RenriNex.Mathematics;
    using RenriNex.Objects.Models;
    using RenriNex.Objects.Models.Components;
    using RenriNex.Objects.Models.Components.Animations;
    using RenriNex.Objects.Models.Events;
    using RenriNex.Objects.Models.Resources;

  public class ExtensionSerializerRenriNexObjectsModelsComponentsAnimationsTransformAnimationFrame : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
  {
    public object Instanciate()
    {
      return new TransformAnimationFrame();
    }

    public void SerializeHeader(SerializeHeaderArgs e)
    {
      // Transform comes first and Time last. Serialize and Deserialize follow this order, so a new
      // property must take the same position in all three lists.
      e.AddProperty("Transform", "RenriNex.Objects.Models.ObjectTransform", typeof (ObjectTransform));
      e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof (Color));
      e.AddProperty("FrameTime", "System.Single", typeof (float));
      e.AddProperty("Interpolator", "RenriNex.Objects.Models.Components.Animations.AnimationInterpolator", typeof (AnimationInterpolator));
      e.AddProperty("CloseIn", "RenriNex.Objects.Models.Events.Event", typeof (Event));
      e.AddProperty("Sound", "RenriNex.Objects.Models.Resources.ResourceSoundEffect", typeof (ResourceSoundEffect));
      e.AddProperty("Time", "System.Single", typeof (float));
    }

    public object Clone(object value, CloneArgs e)
    {
      if (value == null)
        return null;
      TransformAnimationFrame target = new TransformAnimationFrame();
      // A value that is not a TransformAnimationFrame makes CloneMembers return early, so a blank
      // frame is returned instead of null.
      this.CloneMembers(value, (object) target, e);
      return (object) target;
    }

    public void CloneMembers(object source, object target, CloneArgs e)
    {
      TransformAnimationFrame animationFrame1 = source as TransformAnimationFrame;
      TransformAnimationFrame animationFrame2 = target as TransformAnimationFrame;
      if (animationFrame1 == null)
        return;
      if (animationFrame2 == null)
        return;
      // The pairing is registered before Transform and Interpolator are cloned through CloneRef.
      e.RegisterClone(source, (object) animationFrame2);
      animationFrame2.Transform = e.CloneRef<ObjectTransform>(animationFrame1.Transform);
      // Color is assigned directly rather than passed through CloneRef, matching the Write<Color>
      // and Read<Color> pair used for it in the stream. CloseIn and Sound go through CloneUrl, not
      // CloneRef.
      animationFrame2.Color = animationFrame1.Color;
      ((BasicAnimationFrame) animationFrame2).FrameTime = ((BasicAnimationFrame) animationFrame1).FrameTime;
      ((BasicAnimationFrame) animationFrame2).Interpolator = e.CloneRef<AnimationInterpolator>(((BasicAnimationFrame) animationFrame1).Interpolator);
      ((BasicAnimationFrame) animationFrame2).CloseIn = e.CloneUrl<Event>(((BasicAnimationFrame) animationFrame1).CloseIn);
      ((BasicAnimationFrame) animationFrame2).Sound = e.CloneUrl<ResourceSoundEffect>(((BasicAnimationFrame) animationFrame1).Sound);
      ((BasicAnimationFrame) animationFrame2).Time = ((BasicAnimationFrame) animationFrame1).Time;
    }

    public void Serialize(object value, SerializeWriter e)
    {
      // The direct cast throws InvalidCastException for any other type, and a null value throws
      // NullReferenceException at the first property read.
      TransformAnimationFrame transformAnimationFrame = (TransformAnimationFrame) value;
      e.WriteRef<ObjectTransform>(transformAnimationFrame.Transform);
      e.Write<Color>(transformAnimationFrame.Color);
      e.Write(((BasicAnimationFrame) transformAnimationFrame).FrameTime);
      e.WriteRef<AnimationInterpolator>(((BasicAnimationFrame) transformAnimationFrame).Interpolator);
      // CloseIn and Sound use the Url variants in clone, write and read alike. Switching one of
      // them to a Ref call would break the pairing with the other two.
      e.WriteUrl<Event>(((BasicAnimationFrame) transformAnimationFrame).CloseIn);
      e.WriteUrl<ResourceSoundEffect>(((BasicAnimationFrame) transformAnimationFrame).Sound);
      e.Write(((BasicAnimationFrame) transformAnimationFrame).Time);
    }

    public void Deserialize(object value, SerializeReader e)
    {
      TransformAnimationFrame transformAnimationFrame = (TransformAnimationFrame) value;
      transformAnimationFrame.Transform = e.ReadRef<ObjectTransform>();
      // Color is read with an explicit Read<Color>, mirroring the Write<Color> in Serialize, and
      // the two floats FrameTime and Time are read in the same positions they were written.
      transformAnimationFrame.Color = e.Read<Color>();
      ((BasicAnimationFrame) transformAnimationFrame).FrameTime = e.Read<float>();
      ((BasicAnimationFrame) transformAnimationFrame).Interpolator = e.ReadRef<AnimationInterpolator>();
      ((BasicAnimationFrame) transformAnimationFrame).CloseIn = e.ReadUrl<Event>();
      ((BasicAnimationFrame) transformAnimationFrame).Sound = e.ReadUrl<ResourceSoundEffect>();
      ((BasicAnimationFrame) transformAnimationFrame).Time = e.Read<float>();
    }
  }
}
