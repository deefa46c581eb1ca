/*
 * Maps WidgetAnimationFrame objects to and from the static serialization format and clones them.
 * It handles only the five properties reached through BasicAnimationFrame: FrameTime,
 * Interpolator, CloseIn, Sound and Time. The header, CloneMembers, Serialize and Deserialize all
 * use one order, which is also the order of the last five entries in the TransformAnimationFrame
 * serializer.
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

  public class ExtensionSerializerRenriNexObjectsModelsComponentsAnimationsWidgetAnimationFrame : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
  {
    public object Instanciate()
    {
      return new WidgetAnimationFrame();
    }

    public void SerializeHeader(SerializeHeaderArgs e)
    {
      // The order here is the stream order. FrameTime and Time are the two floats, at the first
      // and last positions.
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
      WidgetAnimationFrame target = new WidgetAnimationFrame();
      // If value is not a WidgetAnimationFrame, CloneMembers does nothing, and Clone returns a
      // frame with constructor defaults rather than null.
      this.CloneMembers(value, (object) target, e);
      return (object) target;
    }

    public void CloneMembers(object source, object target, CloneArgs e)
    {
      WidgetAnimationFrame widgetAnimationFrame1 = source as WidgetAnimationFrame;
      WidgetAnimationFrame widgetAnimationFrame2 = target as WidgetAnimationFrame;
      // A wrong source or target type returns before RegisterClone, so nothing is recorded in e
      // for that pair.
      if (widgetAnimationFrame1 == null)
        return;
      if (widgetAnimationFrame2 == null)
        return;
      // Registration comes before Interpolator is cloned through CloneRef and before CloneIn and
      // Sound are cloned through CloneUrl.
      e.RegisterClone(source, (object) widgetAnimationFrame2);
      ((BasicAnimationFrame) widgetAnimationFrame2).FrameTime = ((BasicAnimationFrame) widgetAnimationFrame1).FrameTime;
      ((BasicAnimationFrame) widgetAnimationFrame2).Interpolator = e.CloneRef<AnimationInterpolator>(((BasicAnimationFrame) widgetAnimationFrame1).Interpolator);
      ((BasicAnimationFrame) widgetAnimationFrame2).CloseIn = e.CloneUrl<Event>(((BasicAnimationFrame) widgetAnimationFrame1).CloseIn);
      ((BasicAnimationFrame) widgetAnimationFrame2).Sound = e.CloneUrl<ResourceSoundEffect>(((BasicAnimationFrame) widgetAnimationFrame1).Sound);
      ((BasicAnimationFrame) widgetAnimationFrame2).Time = ((BasicAnimationFrame) widgetAnimationFrame1).Time;
    }

    public void Serialize(object value, SerializeWriter e)
    {
      WidgetAnimationFrame widgetAnimationFrame = (WidgetAnimationFrame) value;
      e.Write(((BasicAnimationFrame) widgetAnimationFrame).FrameTime);
      e.WriteRef<AnimationInterpolator>(((BasicAnimationFrame) widgetAnimationFrame).Interpolator);
      // CloseIn and Sound are written with WriteUrl and read back with ReadUrl, while Interpolator
      // uses WriteRef and ReadRef.
      e.WriteUrl<Event>(((BasicAnimationFrame) widgetAnimationFrame).CloseIn);
      e.WriteUrl<ResourceSoundEffect>(((BasicAnimationFrame) widgetAnimationFrame).Sound);
      e.Write(((BasicAnimationFrame) widgetAnimationFrame).Time);
    }

    public void Deserialize(object value, SerializeReader e)
    {
      // The inner cast to WidgetAnimationFrame enforces the exact type first. Even though only
      // BasicAnimationFrame properties are set, passing a TransformAnimationFrame here throws
      // InvalidCastException.
      BasicAnimationFrame animationFrame = (BasicAnimationFrame) (WidgetAnimationFrame) value;
      animationFrame.FrameTime = e.Read<float>();
      animationFrame.Interpolator = e.ReadRef<AnimationInterpolator>();
      animationFrame.CloseIn = e.ReadUrl<Event>();
      animationFrame.Sound = e.ReadUrl<ResourceSoundEffect>();
      animationFrame.Time = e.Read<float>();
    }
  }
}
