/*
 * Maps TransformAnimation objects to and from the RenriNex static serialization format and copies
 * them member by member. SerializeHeader declares twenty-eight properties by name, type name and
 * Type. Serialize, Deserialize and CloneMembers visit those same properties in the same order, so
 * the four lists form one layout and must change together. Instanciate and Clone each start from a
 * new TransformAnimation: Deserialize fills an instance handed in from outside, while Clone fills
 * its own through CloneMembers. Booleans, floats and strings are copied or written directly,
 * object members go through the Ref helpers, and the lists and the string-keyed dictionary go
 * through the RefList and StringRefDictionary helpers.
 */
namespace RenriNex.SerializerBooster
{
  using System;
  using System.Collections.Generic;
  using RenriNex.Engine;
  using RenriNex.Engine.StaticSerialization;
  using RenriNex.Mathematics;
  using RenriNex.Objects.Models;
  using RenriNex.Objects.Models.Entities;
  using RenriNex.Objects.Models.Abstracts;
  using RenriNex.Objects.Models.Components;
  using RenriNex.Objects.Models.Components.Animations;
  using RenriNex.Objects.Models.Events;
  using RenriNex.Objects.Models.Resources;

  /// <summary>
  /// Each of the three interfaces is implemented for one concrete type only: every entry point
  /// either casts its object argument to TransformAnimation or tests for it with as.
  /// </summary>
  public class ExtensionSerializerRenriNexObjectsModelsComponentsAnimationsTransformAnimation : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
  {
    public object Instanciate()
    {
      // The instance keeps its constructor defaults until Deserialize runs, which assigns all
      // twenty-eight header properties, so none of those defaults survives a read.
      return new TransformAnimation();
    }

    public void SerializeHeader(SerializeHeaderArgs e)
    {
      // Positions in this list match the order Serialize writes and Deserialize reads. The first
      // five are set on TransformAnimation directly, and the rest are reached through casts to
      // BasicAnimation, ObjectComponent, BasicSceneObject and BasicObject.
      e.AddProperty("AutoRotate", "System.Boolean", typeof (bool));
      e.AddProperty("Path", "RenriNex.Objects.Models.Entities.Spline", typeof (Spline));
      e.AddProperty("IgnoreZ", "System.Boolean", typeof (bool));
      e.AddProperty("Absolute", "System.Boolean", typeof (bool));
      e.AddProperty("BackToFirstFrame", "System.Boolean", typeof (bool));
      e.AddProperty("BlockInteractions", "System.Boolean", typeof (bool));
      e.AddProperty("TimeScale", "System.Single", typeof (float));
      e.AddProperty("AutoPlay", "System.Boolean", typeof (bool));
      e.AddProperty("Selected", "RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame", typeof (BasicAnimationFrame));
      e.AddProperty("Circled", "System.Boolean", typeof (bool));
      e.AddProperty("Reversed", "System.Boolean", typeof (bool));
      e.AddProperty("UpdateInvisible", "System.Boolean", typeof (bool));
      e.AddProperty("AllowStartPaused", "System.Boolean", typeof (bool));
      e.AddProperty("Expanded", "System.Boolean", typeof (bool));
      e.AddProperty("Visible", "System.Boolean", typeof (bool));
      e.AddProperty("Locked", "System.Boolean", typeof (bool));
      e.AddProperty("Behavior", "System.String", typeof (string));
      e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof (BehaviorOptions));
      e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof (ObjectNativeDataModel));
      e.AddProperty("EnableBehavior", "System.Boolean", typeof (bool));
      e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof (ObjectsMetaData));
      e.AddProperty("Id", "System.String", typeof (string));
      e.AddProperty("Name", "System.String", typeof (string));
      e.AddProperty("Frames", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>", typeof (List<BasicAnimationFrame>));
      e.AddProperty("StaticTime", "System.Boolean", typeof (bool));
      e.AddProperty("Object", "RenriNex.Objects.Models.Abstracts.BasicSceneObject", typeof (BasicSceneObject));
      // Components is the only entry given a fourth argument: a factory that creates a new, empty
      // List<ObjectComponent> each time it is invoked.
      e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof (List<ObjectComponent>), (Func<object>) (() => (object) new List<ObjectComponent>()));
      e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof (Dictionary<string, ComponentsGroup>));
    }

    public object Clone(object value, CloneArgs e)
    {
      // A null value returns null before anything is allocated or registered.
      if (value == null)
        return null;
      TransformAnimation target = new TransformAnimation();
      // If value is not a TransformAnimation, CloneMembers returns at once, so Clone hands back a
      // blank TransformAnimation with constructor defaults rather than null.
      this.CloneMembers(value, (object) target, e);
      return (object) target;
    }

    public void CloneMembers(object source, object target, CloneArgs e)
    {
      TransformAnimation transformAnimation1 = source as TransformAnimation;
      TransformAnimation transformAnimation2 = target as TransformAnimation;
      // Both type checks return silently. A mismatched source or target is left untouched, and no
      // pairing is registered with e.
      if (transformAnimation1 == null)
        return;
      if (transformAnimation2 == null)
        return;
      // The source-to-target pairing is registered before any CloneRef, CloneRefList or dictionary
      // call below, so it is already in place when members that may lead back to this object are
      // cloned.
      e.RegisterClone(source, (object) transformAnimation2);
      // Booleans, the TimeScale float and the Behavior, Id and Name strings are assigned as they
      // are; strings are immutable, so sharing them is harmless. Every object-typed member goes
      // through CloneRef, the Frames and Components lists through CloneRefList, and
      // ComponentsGroups through CloneStringRefDictionary.
      transformAnimation2.AutoRotate = transformAnimation1.AutoRotate;
      transformAnimation2.Path = e.CloneRef<Spline>(transformAnimation1.Path);
      transformAnimation2.IgnoreZ = transformAnimation1.IgnoreZ;
      transformAnimation2.Absolute = transformAnimation1.Absolute;
      transformAnimation2.BackToFirstFrame = transformAnimation1.BackToFirstFrame;
      ((BasicAnimation) transformAnimation2).BlockInteractions = ((BasicAnimation) transformAnimation1).BlockInteractions;
      ((BasicAnimation) transformAnimation2).TimeScale = ((BasicAnimation) transformAnimation1).TimeScale;
      ((BasicAnimation) transformAnimation2).AutoPlay = ((BasicAnimation) transformAnimation1).AutoPlay;
      ((BasicAnimation) transformAnimation2).Selected = e.CloneRef<BasicAnimationFrame>(((BasicAnimation) transformAnimation1).Selected);
      ((BasicAnimation) transformAnimation2).Circled = ((BasicAnimation) transformAnimation1).Circled;
      ((BasicAnimation) transformAnimation2).Reversed = ((BasicAnimation) transformAnimation1).Reversed;
      ((BasicAnimation) transformAnimation2).UpdateInvisible = ((BasicAnimation) transformAnimation1).UpdateInvisible;
      ((BasicAnimation) transformAnimation2).AllowStartPaused = ((BasicAnimation) transformAnimation1).AllowStartPaused;
      ((ObjectComponent) transformAnimation2).Expanded = ((ObjectComponent) transformAnimation1).Expanded;
      ((ObjectComponent) transformAnimation2).Visible = ((ObjectComponent) transformAnimation1).Visible;
      ((ObjectComponent) transformAnimation2).Locked = ((ObjectComponent) transformAnimation1).Locked;
      ((BasicSceneObject) transformAnimation2).Behavior = ((BasicSceneObject) transformAnimation1).Behavior;
      ((BasicSceneObject) transformAnimation2).BehaviorOptions = e.CloneRef<BehaviorOptions>(((BasicSceneObject) transformAnimation1).BehaviorOptions);
      ((BasicSceneObject) transformAnimation2).NativeDataModel = e.CloneRef<ObjectNativeDataModel>(((BasicSceneObject) transformAnimation1).NativeDataModel);
      ((BasicSceneObject) transformAnimation2).EnableBehavior = ((BasicSceneObject) transformAnimation1).EnableBehavior;
      ((BasicObject) transformAnimation2).MetaData = e.CloneRef<ObjectsMetaData>(((BasicObject) transformAnimation1).MetaData);
      ((BasicObject) transformAnimation2).Id = ((BasicObject) transformAnimation1).Id;
      ((BasicObject) transformAnimation2).Name = ((BasicObject) transformAnimation1).Name;
      ((BasicAnimation) transformAnimation2).Frames = e.CloneRefList<BasicAnimationFrame>(((BasicAnimation) transformAnimation1).Frames);
      ((BasicAnimation) transformAnimation2).StaticTime = ((BasicAnimation) transformAnimation1).StaticTime;
      ((ObjectComponent) transformAnimation2).Object = e.CloneRef<BasicSceneObject>(((ObjectComponent) transformAnimation1).Object);
      ((BasicSceneObject) transformAnimation2).Components = e.CloneRefList<ObjectComponent>(((BasicSceneObject) transformAnimation1).Components);
      ((BasicSceneObject) transformAnimation2).ComponentsGroups = e.CloneStringRefDictionary<ComponentsGroup>(((BasicSceneObject) transformAnimation1).ComponentsGroups);
    }

    /// <summary>
    /// No null check is made. A null value passes the cast and then throws NullReferenceException
    /// at the first property read, and an object of another type throws InvalidCastException.
    /// </summary>
    public void Serialize(object value, SerializeWriter e)
    {
      TransformAnimation transformAnimation = (TransformAnimation) value;
      // The stream has no field tags, so position alone identifies each value. For example, if a
      // bool were written after IgnoreZ here but not read back in Deserialize, that bool would
      // land in Absolute, and every later field would shift by one.
      e.Write(transformAnimation.AutoRotate);
      // Path and the other object members are written with WriteRef and must be read back with
      // ReadRef of the same type at the same position.
      e.WriteRef<Spline>(transformAnimation.Path);
      e.Write(transformAnimation.IgnoreZ);
      e.Write(transformAnimation.Absolute);
      e.Write(transformAnimation.BackToFirstFrame);
      e.Write(((BasicAnimation) transformAnimation).BlockInteractions);
      // TimeScale is the only float in this layout, and Deserialize reads it back with
      // Read<float>.
      e.Write(((BasicAnimation) transformAnimation).TimeScale);
      e.Write(((BasicAnimation) transformAnimation).AutoPlay);
      e.WriteRef<BasicAnimationFrame>(((BasicAnimation) transformAnimation).Selected);
      e.Write(((BasicAnimation) transformAnimation).Circled);
      e.Write(((BasicAnimation) transformAnimation).Reversed);
      e.Write(((BasicAnimation) transformAnimation).UpdateInvisible);
      e.Write(((BasicAnimation) transformAnimation).AllowStartPaused);
      e.Write(((ObjectComponent) transformAnimation).Expanded);
      e.Write(((ObjectComponent) transformAnimation).Visible);
      e.Write(((ObjectComponent) transformAnimation).Locked);
      // Behavior, Id and Name are strings written through Write and read back with ReadString
      // rather than Read<T>.
      e.Write(((BasicSceneObject) transformAnimation).Behavior);
      e.WriteRef<BehaviorOptions>(((BasicSceneObject) transformAnimation).BehaviorOptions);
      e.WriteRef<ObjectNativeDataModel>(((BasicSceneObject) transformAnimation).NativeDataModel);
      e.Write(((BasicSceneObject) transformAnimation).EnableBehavior);
      e.WriteRef<ObjectsMetaData>(((BasicObject) transformAnimation).MetaData);
      e.Write(((BasicObject) transformAnimation).Id);
      e.Write(((BasicObject) transformAnimation).Name);
      e.WriteRefList<BasicAnimationFrame>(((BasicAnimation) transformAnimation).Frames);
      e.Write(((BasicAnimation) transformAnimation).StaticTime);
      e.WriteRef<BasicSceneObject>(((ObjectComponent) transformAnimation).Object);
      // WriteRefList infers its element type here, while Deserialize names ObjectComponent
      // explicitly. Components and ComponentsGroups are the last two fields, so anything appended
      // here must also be read after them.
      e.WriteRefList(((BasicSceneObject) transformAnimation).Components);
      e.WriteStringRefDictionary(((BasicSceneObject) transformAnimation).ComponentsGroups);
    }

    /// <summary>
    /// The object passed in is already constructed, typically by Instanciate, and every header
    /// property on it is overwritten. Nothing is merged with its earlier values.
    /// </summary>
    public void Deserialize(object value, SerializeReader e)
    {
      TransformAnimation transformAnimation = (TransformAnimation) value;
      // Each read mirrors the matching write in Serialize in type and position: Read<bool> for
      // Write(bool), ReadRef for WriteRef, ReadRefList for WriteRefList and
      // ReadStringRefDictionary for WriteStringRefDictionary.
      transformAnimation.AutoRotate = e.Read<bool>();
      transformAnimation.Path = e.ReadRef<Spline>();
      transformAnimation.IgnoreZ = e.Read<bool>();
      transformAnimation.Absolute = e.Read<bool>();
      transformAnimation.BackToFirstFrame = e.Read<bool>();
      ((BasicAnimation) transformAnimation).BlockInteractions = e.Read<bool>();
      ((BasicAnimation) transformAnimation).TimeScale = e.Read<float>();
      ((BasicAnimation) transformAnimation).AutoPlay = e.Read<bool>();
      ((BasicAnimation) transformAnimation).Selected = e.ReadRef<BasicAnimationFrame>();
      ((BasicAnimation) transformAnimation).Circled = e.Read<bool>();
      ((BasicAnimation) transformAnimation).Reversed = e.Read<bool>();
      ((BasicAnimation) transformAnimation).UpdateInvisible = e.Read<bool>();
      ((BasicAnimation) transformAnimation).AllowStartPaused = e.Read<bool>();
      ((ObjectComponent) transformAnimation).Expanded = e.Read<bool>();
      ((ObjectComponent) transformAnimation).Visible = e.Read<bool>();
      ((ObjectComponent) transformAnimation).Locked = e.Read<bool>();
      ((BasicSceneObject) transformAnimation).Behavior = e.ReadString();
      ((BasicSceneObject) transformAnimation).BehaviorOptions = e.ReadRef<BehaviorOptions>();
      ((BasicSceneObject) transformAnimation).NativeDataModel = e.ReadRef<ObjectNativeDataModel>();
      ((BasicSceneObject) transformAnimation).EnableBehavior = e.Read<bool>();
      ((BasicObject) transformAnimation).MetaData = e.ReadRef<ObjectsMetaData>();
      ((BasicObject) transformAnimation).Id = e.ReadString();
      ((BasicObject) transformAnimation).Name = e.ReadString();
      ((BasicAnimation) transformAnimation).Frames = e.ReadRefList<BasicAnimationFrame>();
      ((BasicAnimation) transformAnimation).StaticTime = e.Read<bool>();
      ((ObjectComponent) transformAnimation).Object = e.ReadRef<BasicSceneObject>();
      ((BasicSceneObject) transformAnimation).Components = e.ReadRefList<ObjectComponent>();
      ((BasicSceneObject) transformAnimation).ComponentsGroups = e.ReadStringRefDictionary<ComponentsGroup>();
    }
  }
}
