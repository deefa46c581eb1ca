#pragma warning disable 162

#region Usings
using System;
using System.Collections.Generic;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Scenes;

#endregion

namespace RenriNex.SerializerBooster
{
  /// <summary>
  /// Every entry point here builds or casts to RenriNex.Objects.DebugScene, so the class relies on
  /// that type having a public parameterless constructor.
  /// </summary>
  public class ExtensionSerializerRenriNexObjectsDebugScene : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
  {
    /// <summary>
    /// Deserialize writes into an object it is given instead of creating one, so this method
    /// supplies a fresh, empty instance whose members are all left at their constructor defaults.
    /// </summary>
    public object Instanciate()
    {
      return new RenriNex.Objects.DebugScene();
    }

    /// <summary>
    /// Each entry gives a member name, its full type name as text and its runtime Type, listed in
    /// the order Serialize writes them. When a member is added or removed, this list, CloneMembers,
    /// Serialize and Deserialize all have to change together.
    /// </summary>
    public void SerializeHeader(SerializeHeaderArgs e)
    {
      e.AddProperty("AtlasName", "System.String", typeof (string));
      e.AddProperty("Expanded", "System.Boolean", typeof (bool));
      e.AddProperty("Visible", "System.Boolean", typeof (bool));
      e.AddProperty("Locked", "System.Boolean", typeof (bool));
      e.AddProperty("BackPressed", "RenriNex.Objects.Models.Events.Event", typeof (Event));
      e.AddProperty("GameSuspend", "RenriNex.Objects.Models.Events.Event", typeof (Event));
      e.AddProperty("GameResume", "RenriNex.Objects.Models.Events.Event", typeof (Event));
      e.AddProperty("StartTalk", "RenriNex.Objects.Models.Events.Event", typeof (Event));
      e.AddProperty("EndTalk", "RenriNex.Objects.Models.Events.Event", typeof (Event));
      e.AddProperty("StartMoveLeft", "RenriNex.Objects.Models.Events.Event", typeof (Event));
      e.AddProperty("HoldMoveLeft", "RenriNex.Objects.Models.Events.Event", typeof (Event));
      e.AddProperty("EndMoveLeft", "RenriNex.Objects.Models.Events.Event", typeof (Event));
      e.AddProperty("StartMoveTop", "RenriNex.Objects.Models.Events.Event", typeof (Event));
      e.AddProperty("HoldMoveTop", "RenriNex.Objects.Models.Events.Event", typeof (Event));
      e.AddProperty("EndMoveTop", "RenriNex.Objects.Models.Events.Event", typeof (Event));
      e.AddProperty("StartMoveBottom", "RenriNex.Objects.Models.Events.Event", typeof (Event));
      e.AddProperty("HoldMoveBottom", "RenriNex.Objects.Models.Events.Event", typeof (Event));
      e.AddProperty("EndMoveBottom", "RenriNex.Objects.Models.Events.Event", typeof (Event));
      e.AddProperty("StartMoveRight", "RenriNex.Objects.Models.Events.Event", typeof (Event));
      e.AddProperty("HoldMoveRight", "RenriNex.Objects.Models.Events.Event", typeof (Event));
      e.AddProperty("EndMoveRight", "RenriNex.Objects.Models.Events.Event", typeof (Event));
      e.AddProperty("SelectedLayer", "RenriNex.Objects.Models.Layer", typeof (Layer));
      e.AddProperty("Initialized", "RenriNex.Objects.Models.Events.Event", typeof (Event));
      e.AddProperty("Loaded", "RenriNex.Objects.Models.Events.Event", typeof (Event));
      e.AddProperty("ViewPortWidth", "System.Single", typeof (float));
      e.AddProperty("ViewPortHeight", "System.Single", typeof (float));
      e.AddProperty("Camera", "RenriNex.Objects.Models.Entities.Camera", typeof (Camera));
      // Generic types are spelled out in the text form, with closed type arguments, next to the
      // matching typeof.
      e.AddProperty("VariablesList", "System.Collections.Generic.List<RenriNex.Objects.Models.Scenes.SceneVariable>",
                     typeof (List<SceneVariable>));
      e.AddProperty("UpdateFrame", "RenriNex.Objects.Models.Events.Event", typeof (Event));
      e.AddProperty("AmbientColor", "RenriNex.Mathematics.Color", typeof (Color));
      e.AddProperty("FogColor", "RenriNex.Mathematics.Color", typeof (Color));
      e.AddProperty("FogStart", "System.Single", typeof (float));
      e.AddProperty("EnableFog", "System.Boolean", typeof (bool));
      e.AddProperty("FrameId", "System.Int32", typeof (int));
      e.AddProperty("BackgroundColor", "RenriNex.Mathematics.Color", typeof (Color));
      e.AddProperty("Behavior", "System.String", typeof (string));
      e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof (BehaviorOptions));
      e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel",
                     typeof (ObjectNativeDataModel));
      e.AddProperty("EnableBehavior", "System.Boolean", typeof (bool));
      e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof (ObjectsMetaData));
      e.AddProperty("Id", "System.String", typeof (string));
      e.AddProperty("Name", "System.String", typeof (string));
      e.AddProperty("RenderQueue", "System.Int32", typeof (int));
      e.AddProperty("OwnerPackage", "RenriNex.Objects.Models.DataPackage", typeof (DataPackage));
      e.AddProperty("Groups", "System.Collections.Generic.List<RenriNex.Objects.Models.Group>", typeof (List<Group>));
      e.AddProperty("IsSelected", "System.Boolean", typeof (bool));
      e.AddProperty("Layers", "System.Collections.Generic.List<RenriNex.Objects.Models.Layer>", typeof (List<Layer>));
      e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>",
                     typeof (List<ObjectComponent>));
      // The dictionary is keyed by string, which is why it pairs with the StringRef dictionary
      // calls in the other methods.
      e.AddProperty("ComponentsGroups",
                     "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>",
                     typeof (
                       Dictionary<string, ComponentsGroup>));
    }

    /// <summary>
    /// A null input yields null. Any other input gets a new DebugScene filled by CloneMembers. If
    /// the input is not a DebugScene, CloneMembers returns without copying, so the result is an
    /// empty default scene.
    /// </summary>
    public object Clone(object value, CloneArgs e)
    {
      if (value == null)
      {
        return null;
      }
      var target = new RenriNex.Objects.DebugScene();
      CloneMembers(value, target, e);
      return target;
    }

    /// <summary>
    /// Copies every member from source to target, which must both be DebugScene instances.
    /// Reference members are routed through e rather than assigned, so e decides what each cloned
    /// reference points to.
    /// </summary>
    public void CloneMembers(object source, object target, CloneArgs e)
    {
      var s = source as RenriNex.Objects.DebugScene;
      var t = target as RenriNex.Objects.DebugScene;
      // If either cast fails, the method returns quietly, copying nothing and registering nothing
      // with e.
      if (s == null)
      {
        return;
      }
      if (t == null)
      {
        return;
      }
      ;
      // The source-to-target pair is recorded with e before any reference member is cloned, so the
      // mapping already exists while those CloneRef calls run.
      e.RegisterClone(source, t);
      // Strings, bools, floats, ints, Color values and Behavior are copied by plain assignment,
      // without passing through e.
      t.AtlasName = s.AtlasName;
      t.Expanded = s.Expanded;
      t.Visible = s.Visible;
      t.Locked = s.Locked;
      // Each Event, Layer, Camera and other single object member is cloned through CloneRef<T>
      // with its declared type.
      t.BackPressed = e.CloneRef<Event>(s.BackPressed);
      t.GameSuspend = e.CloneRef<Event>(s.GameSuspend);
      t.GameResume = e.CloneRef<Event>(s.GameResume);
      t.StartTalk = e.CloneRef<Event>(s.StartTalk);
      t.EndTalk = e.CloneRef<Event>(s.EndTalk);
      t.StartMoveLeft = e.CloneRef<Event>(s.StartMoveLeft);
      t.HoldMoveLeft = e.CloneRef<Event>(s.HoldMoveLeft);
      t.EndMoveLeft = e.CloneRef<Event>(s.EndMoveLeft);
      t.StartMoveTop = e.CloneRef<Event>(s.StartMoveTop);
      t.HoldMoveTop = e.CloneRef<Event>(s.HoldMoveTop);
      t.EndMoveTop = e.CloneRef<Event>(s.EndMoveTop);
      t.StartMoveBottom = e.CloneRef<Event>(s.StartMoveBottom);
      t.HoldMoveBottom = e.CloneRef<Event>(s.HoldMoveBottom);
      t.EndMoveBottom = e.CloneRef<Event>(s.EndMoveBottom);
      t.StartMoveRight = e.CloneRef<Event>(s.StartMoveRight);
      t.HoldMoveRight = e.CloneRef<Event>(s.HoldMoveRight);
      t.EndMoveRight = e.CloneRef<Event>(s.EndMoveRight);
      t.SelectedLayer = e.CloneRef<Layer>(s.SelectedLayer);
      t.Initialized = e.CloneRef<Event>(s.Initialized);
      t.Loaded = e.CloneRef<Event>(s.Loaded);
      t.ViewPortWidth = s.ViewPortWidth;
      t.ViewPortHeight = s.ViewPortHeight;
      t.Camera = e.CloneRef<Camera>(s.Camera);
      // List members go through CloneRefList<T>, which produces the target's list from the source
      // list.
      t.VariablesList = e.CloneRefList<SceneVariable>(s.VariablesList);
      t.UpdateFrame = e.CloneRef<Event>(s.UpdateFrame);
      t.AmbientColor = s.AmbientColor;
      t.FogColor = s.FogColor;
      t.FogStart = s.FogStart;
      t.EnableFog = s.EnableFog;
      t.FrameId = s.FrameId;
      t.BackgroundColor = s.BackgroundColor;
      t.Behavior = s.Behavior;
      t.BehaviorOptions = e.CloneRef<BehaviorOptions>(s.BehaviorOptions);
      t.NativeDataModel = e.CloneRef<ObjectNativeDataModel>(s.NativeDataModel);
      t.EnableBehavior = s.EnableBehavior;
      t.MetaData = e.CloneRef<ObjectsMetaData>(s.MetaData);
      t.Id = s.Id;
      t.Name = s.Name;
      t.RenderQueue = s.RenderQueue;
      t.OwnerPackage = e.CloneRef<DataPackage>(s.OwnerPackage);
      t.Groups = e.CloneRefList<Group>(s.Groups);
      t.IsSelected = s.IsSelected;
      t.Layers = e.CloneRefList<Layer>(s.Layers);
      t.Components = e.CloneRefList<ObjectComponent>(s.Components);
      // The string-keyed ComponentsGroups dictionary is the last member copied, matching its last
      // place in the header and the stream.
      t.ComponentsGroups = e.CloneStringRefDictionary<ComponentsGroup>(s.ComponentsGroups);
    }

    /// <summary>
    /// Emits the 49 members in header order. Write handles strings and value members, while
    /// WriteRef, WriteRefList and WriteStringRefDictionary handle object, list and dictionary
    /// members.
    /// </summary>
    public void Serialize(object value, SerializeWriter e)
    {
      // The direct cast throws for a non-DebugScene value. A null value gets past the cast and
      // then fails on the first member access.
      var instance = (RenriNex.Objects.DebugScene) value;
      e.Write(instance.AtlasName);
      e.Write(instance.Expanded);
      e.Write(instance.Visible);
      e.Write(instance.Locked);
      // From here, object members such as events, layers and the camera go through WriteRef
      // instead of Write.
      e.WriteRef(instance.BackPressed);
      e.WriteRef(instance.GameSuspend);
      e.WriteRef(instance.GameResume);
      e.WriteRef(instance.StartTalk);
      e.WriteRef(instance.EndTalk);
      e.WriteRef(instance.StartMoveLeft);
      e.WriteRef(instance.HoldMoveLeft);
      e.WriteRef(instance.EndMoveLeft);
      e.WriteRef(instance.StartMoveTop);
      e.WriteRef(instance.HoldMoveTop);
      e.WriteRef(instance.EndMoveTop);
      e.WriteRef(instance.StartMoveBottom);
      e.WriteRef(instance.HoldMoveBottom);
      e.WriteRef(instance.EndMoveBottom);
      e.WriteRef(instance.StartMoveRight);
      e.WriteRef(instance.HoldMoveRight);
      e.WriteRef(instance.EndMoveRight);
      e.WriteRef(instance.SelectedLayer);
      e.WriteRef(instance.Initialized);
      e.WriteRef(instance.Loaded);
      e.Write(instance.ViewPortWidth);
      e.Write(instance.ViewPortHeight);
      e.WriteRef(instance.Camera);
      e.WriteRefList(instance.VariablesList);
      e.WriteRef(instance.UpdateFrame);
      e.Write(instance.AmbientColor);
      e.Write(instance.FogColor);
      e.Write(instance.FogStart);
      e.Write(instance.EnableFog);
      e.Write(instance.FrameId);
      e.Write(instance.BackgroundColor);
      e.Write(instance.Behavior);
      e.WriteRef(instance.BehaviorOptions);
      e.WriteRef(instance.NativeDataModel);
      e.Write(instance.EnableBehavior);
      e.WriteRef(instance.MetaData);
      e.Write(instance.Id);
      e.Write(instance.Name);
      // RenderQueue is written as an int, matching the System.Int32 declared in the header.
      // Deserialize converts it back to RenriNex.Engine.Graphics.RenderQueues.
      e.Write((int)instance.RenderQueue);
      e.WriteRef(instance.OwnerPackage);
      e.WriteRefList(instance.Groups);
      e.Write(instance.IsSelected);
      e.WriteRefList(instance.Layers);
      e.WriteRefList(instance.Components);
      // Any member appended after this call needs a matching read appended after ComponentsGroups
      // in Deserialize.
      e.WriteStringRefDictionary(instance.ComponentsGroups);
    }

    /// <summary>
    /// Fills an existing DebugScene in the same order Serialize wrote. For example, if a float were
    /// added after FogStart only on the writing side, EnableFog would take that float's bytes and
    /// every later member would read shifted data.
    /// </summary>
    public void Deserialize(object value, SerializeReader e)
    {
      var instance = (RenriNex.Objects.DebugScene) value;
      // ReadString is used for each string member, and Read<T> with the exact written type is used
      // for bool, float, int and Color, so a read type must match the type that was written.
      instance.AtlasName = e.ReadString();
      instance.Expanded = e.Read<bool>();
      instance.Visible = e.Read<bool>();
      instance.Locked = e.Read<bool>();
      instance.BackPressed = e.ReadRef<Event>();
      instance.GameSuspend = e.ReadRef<Event>();
      instance.GameResume = e.ReadRef<Event>();
      instance.StartTalk = e.ReadRef<Event>();
      instance.EndTalk = e.ReadRef<Event>();
      instance.StartMoveLeft = e.ReadRef<Event>();
      instance.HoldMoveLeft = e.ReadRef<Event>();
      instance.EndMoveLeft = e.ReadRef<Event>();
      instance.StartMoveTop = e.ReadRef<Event>();
      instance.HoldMoveTop = e.ReadRef<Event>();
      instance.EndMoveTop = e.ReadRef<Event>();
      instance.StartMoveBottom = e.ReadRef<Event>();
      instance.HoldMoveBottom = e.ReadRef<Event>();
      instance.EndMoveBottom = e.ReadRef<Event>();
      instance.StartMoveRight = e.ReadRef<Event>();
      instance.HoldMoveRight = e.ReadRef<Event>();
      instance.EndMoveRight = e.ReadRef<Event>();
      instance.SelectedLayer = e.ReadRef<Layer>();
      instance.Initialized = e.ReadRef<Event>();
      instance.Loaded = e.ReadRef<Event>();
      instance.ViewPortWidth = e.Read<float>();
      instance.ViewPortHeight = e.Read<float>();
      instance.Camera = e.ReadRef<Camera>();
      // Lists are rebuilt through ReadRefList<T> with the element type the header declares for
      // that list.
      instance.VariablesList = e.ReadRefList<SceneVariable>();
      instance.UpdateFrame = e.ReadRef<Event>();
      instance.AmbientColor = e.Read<Color>();
      instance.FogColor = e.Read<Color>();
      instance.FogStart = e.Read<float>();
      instance.EnableFog = e.Read<bool>();
      instance.FrameId = e.Read<int>();
      instance.BackgroundColor = e.Read<Color>();
      instance.Behavior = e.ReadString();
      instance.BehaviorOptions = e.ReadRef<BehaviorOptions>();
      instance.NativeDataModel = e.ReadRef<ObjectNativeDataModel>();
      instance.EnableBehavior = e.Read<bool>();
      instance.MetaData = e.ReadRef<ObjectsMetaData>();
      instance.Id = e.ReadString();
      instance.Name = e.ReadString();
      // The stored int is cast straight to the RenderQueues enum. The cast is not checked, so a
      // number outside the enum's defined names still becomes an enum value.
      instance.RenderQueue = (RenriNex.Engine.Graphics.RenderQueues)e.Read<int>();
      instance.OwnerPackage = e.ReadRef<DataPackage>();
      instance.Groups = e.ReadRefList<Group>();
      instance.IsSelected = e.Read<bool>();
      instance.Layers = e.ReadRefList<Layer>();
      instance.Components = e.ReadRefList<ObjectComponent>();
      // ComponentsGroups is the final value in the stream and mirrors the WriteStringRefDictionary
      // call that ends Serialize.
      instance.ComponentsGroups = e.ReadStringRefDictionary<ComponentsGroup>();
    }
  }
}
