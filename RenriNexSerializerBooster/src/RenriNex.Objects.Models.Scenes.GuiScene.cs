/*
 * Exposes each property of a GuiScene as a named pair of untyped delegates, so code working
 * through ReflectionAccessors can read and write a scene by property name through direct property
 * access instead of runtime member lookup. The constructor passes one name string, one getter and
 * one setter per property to the base class's AddAccessor. Each getter takes the scene as object,
 * casts it with as and returns the property value as object, boxing value types such as bool, int
 * and float. Each setter casts the scene the same way and casts the incoming value to the
 * property's exact declared type before assigning. The class keeps no state of its own, so after
 * construction the delegates can be called in any order.
 */
using System;
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
  /// <summary>
  /// Declares no fields; the delegates built in the constructor are handed to the
  /// ReflectionAccessors base class, and whatever is kept of them is kept there.
  /// </summary>
  public class AccessorsRenriNexObjectsModelsScenesGuiScene : ReflectionAccessors
  {
    /// <summary>
    /// Registers accessors in a fixed order, one AddAccessor call per property, and each key string
    /// matches the property name that its getter and setter use. Method-group conversions allocate
    /// new delegate objects bound to this instance each time the constructor runs, so every
    /// accessor object has its own set. Renaming a GuiScene property means updating the string and
    /// the matching Get and Set pair, because the compiler checks only the property access inside
    /// the methods and never compares the string with it.
    /// </summary>
    public AccessorsRenriNexObjectsModelsScenesGuiScene()
    {
      // The string is the only link between a name a caller asks for and these methods. A typo in
      // it still compiles, but the property can then be reached only under the misspelled name.
      // Every registration below follows this same three-part pattern.
      base.AddAccessor("EventBusData", new Func<object, object>(GetEventBusData), new Action<object, object>(SetEventBusData));
      base.AddAccessor("Groups", new Func<object, object>(GetGroups), new Action<object, object>(SetGroups));
      base.AddAccessor("IsSelected", new Func<object, object>(GetIsSelected), new Action<object, object>(SetIsSelected));
      base.AddAccessor("Layers", new Func<object, object>(GetLayers), new Action<object, object>(SetLayers));
      base.AddAccessor("AtlasMap", new Func<object, object>(GetAtlasMap), new Action<object, object>(SetAtlasMap));
      base.AddAccessor("PrefabsUsage", new Func<object, object>(GetPrefabsUsage), new Action<object, object>(SetPrefabsUsage));
      base.AddAccessor("Components", new Func<object, object>(GetComponents), new Action<object, object>(SetComponents));
      base.AddAccessor("ComponentsGroups", new Func<object, object>(GetComponentsGroups), new Action<object, object>(SetComponentsGroups));
      base.AddAccessor("TabletGuiSceneName", new Func<object, object>(GetTabletGuiSceneName), new Action<object, object>(SetTabletGuiSceneName));
      base.AddAccessor("PhoneGuiSceneName", new Func<object, object>(GetPhoneGuiSceneName), new Action<object, object>(SetPhoneGuiSceneName));
      base.AddAccessor("StartGameTalk", new Func<object, object>(GetStartGameTalk), new Action<object, object>(SetStartGameTalk));
      base.AddAccessor("EndGameTalk", new Func<object, object>(GetEndGameTalk), new Action<object, object>(SetEndGameTalk));
      base.AddAccessor("BehavioursUpdateMode", new Func<object, object>(GetBehavioursUpdateMode), new Action<object, object>(SetBehavioursUpdateMode));
      base.AddAccessor("Bundle", new Func<object, object>(GetBundle), new Action<object, object>(SetBundle));
      base.AddAccessor("Resources", new Func<object, object>(GetResources), new Action<object, object>(SetResources));
      base.AddAccessor("OverrideGravity", new Func<object, object>(GetOverrideGravity), new Action<object, object>(SetOverrideGravity));
      base.AddAccessor("Gravity", new Func<object, object>(GetGravity), new Action<object, object>(SetGravity));
      base.AddAccessor("AtlasName", new Func<object, object>(GetAtlasName), new Action<object, object>(SetAtlasName));
      base.AddAccessor("Expanded", new Func<object, object>(GetExpanded), new Action<object, object>(SetExpanded));
      base.AddAccessor("Visible", new Func<object, object>(GetVisible), new Action<object, object>(SetVisible));
      base.AddAccessor("Locked", new Func<object, object>(GetLocked), new Action<object, object>(SetLocked));
      base.AddAccessor("GamepadKeyPressed", new Func<object, object>(GetGamepadKeyPressed), new Action<object, object>(SetGamepadKeyPressed));
      base.AddAccessor("GamepadKeyReleased", new Func<object, object>(GetGamepadKeyReleased), new Action<object, object>(SetGamepadKeyReleased));
      base.AddAccessor("BackPressed", new Func<object, object>(GetBackPressed), new Action<object, object>(SetBackPressed));
      base.AddAccessor("GameSuspend", new Func<object, object>(GetGameSuspend), new Action<object, object>(SetGameSuspend));
      base.AddAccessor("GameResume", new Func<object, object>(GetGameResume), new Action<object, object>(SetGameResume));
      base.AddAccessor("StartTalk", new Func<object, object>(GetStartTalk), new Action<object, object>(SetStartTalk));
      base.AddAccessor("EndTalk", new Func<object, object>(GetEndTalk), new Action<object, object>(SetEndTalk));
      base.AddAccessor("StartMoveLeft", new Func<object, object>(GetStartMoveLeft), new Action<object, object>(SetStartMoveLeft));
      base.AddAccessor("HoldMoveLeft", new Func<object, object>(GetHoldMoveLeft), new Action<object, object>(SetHoldMoveLeft));
      base.AddAccessor("EndMoveLeft", new Func<object, object>(GetEndMoveLeft), new Action<object, object>(SetEndMoveLeft));
      base.AddAccessor("StartMoveTop", new Func<object, object>(GetStartMoveTop), new Action<object, object>(SetStartMoveTop));
      base.AddAccessor("HoldMoveTop", new Func<object, object>(GetHoldMoveTop), new Action<object, object>(SetHoldMoveTop));
      base.AddAccessor("EndMoveTop", new Func<object, object>(GetEndMoveTop), new Action<object, object>(SetEndMoveTop));
      base.AddAccessor("StartMoveBottom", new Func<object, object>(GetStartMoveBottom), new Action<object, object>(SetStartMoveBottom));
      base.AddAccessor("HoldMoveBottom", new Func<object, object>(GetHoldMoveBottom), new Action<object, object>(SetHoldMoveBottom));
      base.AddAccessor("EndMoveBottom", new Func<object, object>(GetEndMoveBottom), new Action<object, object>(SetEndMoveBottom));
      base.AddAccessor("StartMoveRight", new Func<object, object>(GetStartMoveRight), new Action<object, object>(SetStartMoveRight));
      base.AddAccessor("HoldMoveRight", new Func<object, object>(GetHoldMoveRight), new Action<object, object>(SetHoldMoveRight));
      base.AddAccessor("EndMoveRight", new Func<object, object>(GetEndMoveRight), new Action<object, object>(SetEndMoveRight));
      base.AddAccessor("FindInsidePrefabs", new Func<object, object>(GetFindInsidePrefabs), new Action<object, object>(SetFindInsidePrefabs));
      base.AddAccessor("SelectedLayer", new Func<object, object>(GetSelectedLayer), new Action<object, object>(SetSelectedLayer));
      base.AddAccessor("Initialized", new Func<object, object>(GetInitialized), new Action<object, object>(SetInitialized));
      base.AddAccessor("Loaded", new Func<object, object>(GetLoaded), new Action<object, object>(SetLoaded));
      base.AddAccessor("SafeZoneLeft", new Func<object, object>(GetSafeZoneLeft), new Action<object, object>(SetSafeZoneLeft));
      base.AddAccessor("SafeZoneRight", new Func<object, object>(GetSafeZoneRight), new Action<object, object>(SetSafeZoneRight));
      base.AddAccessor("ViewPortWidth", new Func<object, object>(GetViewPortWidth), new Action<object, object>(SetViewPortWidth));
      base.AddAccessor("ViewPortHeight", new Func<object, object>(GetViewPortHeight), new Action<object, object>(SetViewPortHeight));
      base.AddAccessor("Camera", new Func<object, object>(GetCamera), new Action<object, object>(SetCamera));
      // The key keeps the property's own spelling, AllowMultimpleScriptsInstances, so a caller has
      // to use exactly that spelling to reach this accessor.
      base.AddAccessor("AllowMultimpleScriptsInstances", new Func<object, object>(GetAllowMultimpleScriptsInstances), new Action<object, object>(SetAllowMultimpleScriptsInstances));
      base.AddAccessor("VariablesList", new Func<object, object>(GetVariablesList), new Action<object, object>(SetVariablesList));
      base.AddAccessor("UpdateFrame", new Func<object, object>(GetUpdateFrame), new Action<object, object>(SetUpdateFrame));
      base.AddAccessor("AmbientColor", new Func<object, object>(GetAmbientColor), new Action<object, object>(SetAmbientColor));
      base.AddAccessor("FogColor", new Func<object, object>(GetFogColor), new Action<object, object>(SetFogColor));
      base.AddAccessor("FogStart", new Func<object, object>(GetFogStart), new Action<object, object>(SetFogStart));
      base.AddAccessor("FogDensity", new Func<object, object>(GetFogDensity), new Action<object, object>(SetFogDensity));
      base.AddAccessor("FogScale", new Func<object, object>(GetFogScale), new Action<object, object>(SetFogScale));
      base.AddAccessor("EnableFog", new Func<object, object>(GetEnableFog), new Action<object, object>(SetEnableFog));
      base.AddAccessor("FrameId", new Func<object, object>(GetFrameId), new Action<object, object>(SetFrameId));
      base.AddAccessor("LastUpdateTime", new Func<object, object>(GetLastUpdateTime), new Action<object, object>(SetLastUpdateTime));
      base.AddAccessor("BackgroundColor", new Func<object, object>(GetBackgroundColor), new Action<object, object>(SetBackgroundColor));
      base.AddAccessor("IgnoreStaticPhysics", new Func<object, object>(GetIgnoreStaticPhysics), new Action<object, object>(SetIgnoreStaticPhysics));
      base.AddAccessor("ControlUniqueNames", new Func<object, object>(GetControlUniqueNames), new Action<object, object>(SetControlUniqueNames));
      base.AddAccessor("Behavior", new Func<object, object>(GetBehavior), new Action<object, object>(SetBehavior));
      base.AddAccessor("BehaviorOptions", new Func<object, object>(GetBehaviorOptions), new Action<object, object>(SetBehaviorOptions));
      base.AddAccessor("NativeDataModel", new Func<object, object>(GetNativeDataModel), new Action<object, object>(SetNativeDataModel));
      base.AddAccessor("EnableBehavior", new Func<object, object>(GetEnableBehavior), new Action<object, object>(SetEnableBehavior));
      base.AddAccessor("MetaData", new Func<object, object>(GetMetaData), new Action<object, object>(SetMetaData));
      base.AddAccessor("Id", new Func<object, object>(GetId), new Action<object, object>(SetId));
      base.AddAccessor("Name", new Func<object, object>(GetName), new Action<object, object>(SetName));
    }

    /// <summary>
    /// Pattern shared by every getter below: instance is cast with as, so null or any object that
    /// is not a GuiScene yields null, and the property read then throws NullReferenceException
    /// rather than InvalidCastException. A reference-type value such as this EventBus is returned
    /// as object without any copy being made in this method.
    /// </summary>
    private object GetEventBusData(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).EventBusData;
    }

    /// <summary>
    /// Pattern shared by every setter below: value is cast to the property's declared type before
    /// assignment. For a reference type such as EventBus, a null value passes the cast and assigns
    /// null. An object of an unrelated type throws InvalidCastException before the property setter
    /// runs, so the scene keeps its old value.
    /// </summary>
    private void SetEventBusData(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).EventBusData = (RenriNex.Objects.Models.Scenes.EventBus)value;
    }

    /// <summary>
    /// Returns the list as object; a caller must cast it back to List&lt;Group&gt; to use it as a
    /// typed list.
    /// </summary>
    private object GetGroups(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).Groups;
    }

    /// <summary>
    /// The cast needs a List&lt;Group&gt; at run time. Generic lists are invariant, so a
    /// List&lt;object&gt; holding only Group items still throws InvalidCastException, while a class
    /// derived from List&lt;Group&gt; passes.
    /// </summary>
    private void SetGroups(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).Groups = (System.Collections.Generic.List<RenriNex.Objects.Models.Group>)value;
    }

    /// <summary>
    /// The bool is boxed on return, so the caller receives a copy of the flag; the scene's flag can
    /// be changed through this class only by calling SetIsSelected.
    /// </summary>
    private object GetIsSelected(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).IsSelected;
    }

    /// <summary>
    /// Unboxing to bool needs a boxed bool. A null value throws NullReferenceException, a boxed int
    /// such as 1 throws InvalidCastException, and a string such as "true" is not parsed.
    /// </summary>
    private void SetIsSelected(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).IsSelected = (bool)value;
    }

    private object GetLayers(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).Layers;
    }

    private void SetLayers(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).Layers = (System.Collections.Generic.List<RenriNex.Objects.Models.Layer>)value;
    }

    private object GetAtlasMap(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).AtlasMap;
    }

    /// <summary>
    /// A null value is accepted by the cast and assigned, so the scene can be left with no atlas
    /// map; nothing here checks it against AtlasName.
    /// </summary>
    private void SetAtlasMap(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).AtlasMap = (RenriNex.Objects.Models.Scenes.SceneAtlasMap)value;
    }

    private object GetPrefabsUsage(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).PrefabsUsage;
    }

    /// <summary>
    /// Array covariance lets a string[] travel as object, but not the other way round: an object[]
    /// whose elements are all strings still throws InvalidCastException, because the runtime array
    /// type must be string[] or assignable to it.
    /// </summary>
    private void SetPrefabsUsage(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).PrefabsUsage = (string[])value;
    }

    private object GetComponents(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).Components;
    }

    /// <summary>
    /// The list's element type must be ObjectComponent exactly; a List&lt;T&gt; of some type
    /// derived from ObjectComponent fails the cast even though each of its items would fit.
    /// </summary>
    private void SetComponents(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).Components = (System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>)value;
    }

    private object GetComponentsGroups(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).ComponentsGroups;
    }

    /// <summary>
    /// The dictionary is cast as a whole, so its keys, values and comparer are whatever the caller
    /// built; no entry is checked here. A Dictionary&lt;string, object&gt; throws
    /// InvalidCastException even if every value is a ComponentsGroup.
    /// </summary>
    private void SetComponentsGroups(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).ComponentsGroups = (System.Collections.Generic.Dictionary<string, RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value;
    }

    private object GetTabletGuiSceneName(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).TabletGuiSceneName;
    }

    /// <summary>
    /// The string cast accepts null and assigns it. A non-string such as a char or a StringBuilder
    /// throws InvalidCastException, since no ToString conversion happens here.
    /// </summary>
    private void SetTabletGuiSceneName(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).TabletGuiSceneName = (string)value;
    }

    private object GetPhoneGuiSceneName(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).PhoneGuiSceneName;
    }

    /// <summary>
    /// Set independently of TabletGuiSceneName; changing one name leaves the other as it was.
    /// </summary>
    private void SetPhoneGuiSceneName(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).PhoneGuiSceneName = (string)value;
    }

    /// <summary>
    /// Event-typed properties such as this one are returned as the Event object the property
    /// yields, with no copy made in this method.
    /// </summary>
    private object GetStartGameTalk(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).StartGameTalk;
    }

    private void SetStartGameTalk(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).StartGameTalk = (RenriNex.Objects.Models.Events.Event)value;
    }

    private object GetEndGameTalk(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).EndGameTalk;
    }

    /// <summary>
    /// Like every Event setter, a null value is accepted and assigned, so a caller can clear the
    /// event by passing null.
    /// </summary>
    private void SetEndGameTalk(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).EndGameTalk = (RenriNex.Objects.Models.Events.Event)value;
    }

    private object GetBehavioursUpdateMode(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).BehavioursUpdateMode;
    }

    /// <summary>
    /// The value must already be of the BehavioursUpdateMode type; a string holding a member name
    /// is not parsed and throws InvalidCastException.
    /// </summary>
    private void SetBehavioursUpdateMode(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).BehavioursUpdateMode = (RenriNex.Objects.Models.Scenes.BehavioursUpdateMode)value;
    }

    private object GetBundle(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).Bundle;
    }

    private void SetBundle(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).Bundle = (string)value;
    }

    private object GetResources(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).Resources;
    }

    /// <summary>
    /// Same array rule as SetPrefabsUsage: a List&lt;string&gt; or an object[] throws
    /// InvalidCastException, so a caller must hand over a string[].
    /// </summary>
    private void SetResources(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).Resources = (string[])value;
    }

    private object GetOverrideGravity(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).OverrideGravity;
    }

    private void SetOverrideGravity(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).OverrideGravity = (bool)value;
    }

    /// <summary>
    /// Gravity is a float returned boxed. Example: a stored 9.8f comes back as an object whose
    /// runtime type is float, so reading it back needs (float) and not (double).
    /// </summary>
    private object GetGravity(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).Gravity;
    }

    /// <summary>
    /// Unboxing needs a boxed float exactly: passing 9.8 (a double) or 10 (an int) throws
    /// InvalidCastException. A caller holding a double must convert it to float before boxing it.
    /// </summary>
    private void SetGravity(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).Gravity = (float)value;
    }

    private object GetAtlasName(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).AtlasName;
    }

    private void SetAtlasName(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).AtlasName = (string)value;
    }

    private object GetExpanded(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).Expanded;
    }

    private void SetExpanded(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).Expanded = (bool)value;
    }

    private object GetVisible(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).Visible;
    }

    /// <summary>
    /// Calls no other accessor, so Visible, Locked and Expanded can be written in any order and
    /// each keeps its own value.
    /// </summary>
    private void SetVisible(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).Visible = (bool)value;
    }

    private object GetLocked(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).Locked;
    }

    private void SetLocked(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).Locked = (bool)value;
    }

    /// <summary>
    /// GamepadKeyPressed and GamepadKeyReleased are separate properties with separate delegates;
    /// replacing one Event leaves the other in place.
    /// </summary>
    private object GetGamepadKeyPressed(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).GamepadKeyPressed;
    }

    private void SetGamepadKeyPressed(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).GamepadKeyPressed = (RenriNex.Objects.Models.Events.Event)value;
    }

    private object GetGamepadKeyReleased(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).GamepadKeyReleased;
    }

    private void SetGamepadKeyReleased(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).GamepadKeyReleased = (RenriNex.Objects.Models.Events.Event)value;
    }

    private object GetBackPressed(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).BackPressed;
    }

    private void SetBackPressed(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).BackPressed = (RenriNex.Objects.Models.Events.Event)value;
    }

    private object GetGameSuspend(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).GameSuspend;
    }

    /// <summary>
    /// GameSuspend and GameResume are written independently; setting one never changes the other.
    /// </summary>
    private void SetGameSuspend(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).GameSuspend = (RenriNex.Objects.Models.Events.Event)value;
    }

    private object GetGameResume(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).GameResume;
    }

    private void SetGameResume(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).GameResume = (RenriNex.Objects.Models.Events.Event)value;
    }

    private object GetStartTalk(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).StartTalk;
    }

    private void SetStartTalk(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).StartTalk = (RenriNex.Objects.Models.Events.Event)value;
    }

    private object GetEndTalk(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).EndTalk;
    }

    private void SetEndTalk(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).EndTalk = (RenriNex.Objects.Models.Events.Event)value;
    }

    /// <summary>
    /// The movement events come in Start, Hold and End triples for Left, Top, Bottom and Right,
    /// registered in that order in the constructor. Each is an independent Event-typed property
    /// with the same null and cast rules as SetEventBusData.
    /// </summary>
    private object GetStartMoveLeft(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).StartMoveLeft;
    }

    private void SetStartMoveLeft(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).StartMoveLeft = (RenriNex.Objects.Models.Events.Event)value;
    }

    private object GetHoldMoveLeft(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).HoldMoveLeft;
    }

    private void SetHoldMoveLeft(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).HoldMoveLeft = (RenriNex.Objects.Models.Events.Event)value;
    }

    private object GetEndMoveLeft(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).EndMoveLeft;
    }

    private void SetEndMoveLeft(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).EndMoveLeft = (RenriNex.Objects.Models.Events.Event)value;
    }

    private object GetStartMoveTop(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).StartMoveTop;
    }

    private void SetStartMoveTop(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).StartMoveTop = (RenriNex.Objects.Models.Events.Event)value;
    }

    private object GetHoldMoveTop(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).HoldMoveTop;
    }

    private void SetHoldMoveTop(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).HoldMoveTop = (RenriNex.Objects.Models.Events.Event)value;
    }

    private object GetEndMoveTop(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).EndMoveTop;
    }

    private void SetEndMoveTop(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).EndMoveTop = (RenriNex.Objects.Models.Events.Event)value;
    }

    private object GetStartMoveBottom(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).StartMoveBottom;
    }

    private void SetStartMoveBottom(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).StartMoveBottom = (RenriNex.Objects.Models.Events.Event)value;
    }

    private object GetHoldMoveBottom(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).HoldMoveBottom;
    }

    private void SetHoldMoveBottom(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).HoldMoveBottom = (RenriNex.Objects.Models.Events.Event)value;
    }

    private object GetEndMoveBottom(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).EndMoveBottom;
    }

    private void SetEndMoveBottom(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).EndMoveBottom = (RenriNex.Objects.Models.Events.Event)value;
    }

    /// <summary>
    /// The Right triple is the last movement group registered, after Bottom.
    /// </summary>
    private object GetStartMoveRight(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).StartMoveRight;
    }

    private void SetStartMoveRight(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).StartMoveRight = (RenriNex.Objects.Models.Events.Event)value;
    }

    private object GetHoldMoveRight(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).HoldMoveRight;
    }

    private void SetHoldMoveRight(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).HoldMoveRight = (RenriNex.Objects.Models.Events.Event)value;
    }

    private object GetEndMoveRight(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).EndMoveRight;
    }

    private void SetEndMoveRight(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).EndMoveRight = (RenriNex.Objects.Models.Events.Event)value;
    }

    private object GetFindInsidePrefabs(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).FindInsidePrefabs;
    }

    private void SetFindInsidePrefabs(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).FindInsidePrefabs = (bool)value;
    }

    private object GetSelectedLayer(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).SelectedLayer;
    }

    /// <summary>
    /// SelectedLayer takes a single Layer and is written separately from Layers. This method does
    /// not check that the layer appears in the Layers list, so the two can disagree if they are set
    /// independently.
    /// </summary>
    private void SetSelectedLayer(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).SelectedLayer = (RenriNex.Objects.Models.Layer)value;
    }

    private object GetInitialized(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).Initialized;
    }

    /// <summary>
    /// Initialized is typed as Event here, so passing a boolean such as true throws
    /// InvalidCastException, while null is accepted and assigned.
    /// </summary>
    private void SetInitialized(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).Initialized = (RenriNex.Objects.Models.Events.Event)value;
    }

    private object GetLoaded(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).Loaded;
    }

    private void SetLoaded(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).Loaded = (RenriNex.Objects.Models.Events.Event)value;
    }

    private object GetSafeZoneLeft(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).SafeZoneLeft;
    }

    /// <summary>
    /// The float is assigned as given with no range check, so a negative margin or one wider than
    /// ViewPortWidth reaches the scene unchanged.
    /// </summary>
    private void SetSafeZoneLeft(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).SafeZoneLeft = (float)value;
    }

    private object GetSafeZoneRight(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).SafeZoneRight;
    }

    private void SetSafeZoneRight(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).SafeZoneRight = (float)value;
    }

    private object GetViewPortWidth(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).ViewPortWidth;
    }

    /// <summary>
    /// Width and height have separate accessors, so a resize through these delegates takes two
    /// calls, and between them the scene holds the new width with the old height.
    /// </summary>
    private void SetViewPortWidth(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).ViewPortWidth = (float)value;
    }

    private object GetViewPortHeight(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).ViewPortHeight;
    }

    private void SetViewPortHeight(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).ViewPortHeight = (float)value;
    }

    private object GetCamera(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).Camera;
    }

    /// <summary>
    /// An object whose runtime type is Camera or derives from it passes the cast; any other entity
    /// type throws InvalidCastException.
    /// </summary>
    private void SetCamera(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).Camera = (RenriNex.Objects.Models.Entities.Camera)value;
    }

    private object GetAllowMultimpleScriptsInstances(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).AllowMultimpleScriptsInstances;
    }

    private void SetAllowMultimpleScriptsInstances(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).AllowMultimpleScriptsInstances = (bool)value;
    }

    private object GetVariablesList(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).VariablesList;
    }

    /// <summary>
    /// The list must be a List&lt;SceneVariable&gt; at run time; a caller with an array or another
    /// collection type has to build such a list first.
    /// </summary>
    private void SetVariablesList(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).VariablesList = (System.Collections.Generic.List<RenriNex.Objects.Models.Scenes.SceneVariable>)value;
    }

    private object GetUpdateFrame(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).UpdateFrame;
    }

    private void SetUpdateFrame(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).UpdateFrame = (RenriNex.Objects.Models.Events.Event)value;
    }

    /// <summary>
    /// Returns the color as object; changing the scene's ambient color goes through
    /// SetAmbientColor, not through the returned object.
    /// </summary>
    private object GetAmbientColor(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).AmbientColor;
    }

    /// <summary>
    /// The value must be a RenriNex.Mathematics.Color. A color of any other type is not
    /// converted and throws InvalidCastException.
    /// </summary>
    private void SetAmbientColor(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).AmbientColor = (RenriNex.Mathematics.Color)value;
    }

    private object GetFogColor(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).FogColor;
    }

    /// <summary>
    /// Same exact-type rule as the note on SetAmbientColor; FogColor and BackgroundColor both cast
    /// to RenriNex.Mathematics.Color.
    /// </summary>
    private void SetFogColor(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).FogColor = (RenriNex.Mathematics.Color)value;
    }

    private object GetFogStart(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).FogStart;
    }

    /// <summary>
    /// Float unboxing: a boxed double such as 0.5 throws InvalidCastException, so a caller must
    /// hand over a float such as 0.5f.
    /// </summary>
    private void SetFogStart(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).FogStart = (float)value;
    }

    private object GetFogDensity(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).FogDensity;
    }

    /// <summary>
    /// No check ties FogDensity to FogStart or FogScale; each fog value is assigned by its own
    /// setter without reading the others.
    /// </summary>
    private void SetFogDensity(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).FogDensity = (float)value;
    }

    private object GetFogScale(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).FogScale;
    }

    private void SetFogScale(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).FogScale = (float)value;
    }

    private object GetEnableFog(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).EnableFog;
    }

    /// <summary>
    /// EnableFog is stored separately from the fog values; setting FogStart, FogDensity or FogScale
    /// through these methods does not change it.
    /// </summary>
    private void SetEnableFog(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).EnableFog = (bool)value;
    }

    /// <summary>
    /// Returns the int boxed; a caller must unbox it with (int), since unboxing to long or float
    /// throws InvalidCastException.
    /// </summary>
    private object GetFrameId(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).FrameId;
    }

    /// <summary>
    /// Needs a boxed int exactly: a boxed long such as 5L or a boxed short throws
    /// InvalidCastException, and no overflow can occur because no numeric conversion is performed.
    /// </summary>
    private void SetFrameId(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).FrameId = (int)value;
    }

    private object GetLastUpdateTime(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).LastUpdateTime;
    }

    /// <summary>
    /// Float unboxing rule as for SetGravity; the time value is assigned as given, with no check
    /// that it moves forward.
    /// </summary>
    private void SetLastUpdateTime(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).LastUpdateTime = (float)value;
    }

    private object GetBackgroundColor(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).BackgroundColor;
    }

    private void SetBackgroundColor(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).BackgroundColor = (RenriNex.Mathematics.Color)value;
    }

    private object GetIgnoreStaticPhysics(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).IgnoreStaticPhysics;
    }

    private void SetIgnoreStaticPhysics(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).IgnoreStaticPhysics = (bool)value;
    }

    private object GetControlUniqueNames(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).ControlUniqueNames;
    }

    /// <summary>
    /// Bool unboxing rule as for SetIsSelected; this setter does not rename or check any controls,
    /// it only stores the flag.
    /// </summary>
    private void SetControlUniqueNames(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).ControlUniqueNames = (bool)value;
    }

    private object GetBehavior(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).Behavior;
    }

    /// <summary>
    /// Behavior is a plain string, while BehaviorOptions and EnableBehavior have their own
    /// accessors, so each of the three is assigned separately.
    /// </summary>
    private void SetBehavior(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).Behavior = (string)value;
    }

    private object GetBehaviorOptions(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).BehaviorOptions;
    }

    private void SetBehaviorOptions(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).BehaviorOptions = (RenriNex.Objects.Models.Abstracts.BehaviorOptions)value;
    }

    private object GetNativeDataModel(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).NativeDataModel;
    }

    /// <summary>
    /// A derived model type passes the cast as long as it is assignable to ObjectNativeDataModel;
    /// null is accepted and assigned.
    /// </summary>
    private void SetNativeDataModel(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).NativeDataModel = (RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value;
    }

    private object GetEnableBehavior(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).EnableBehavior;
    }

    private void SetEnableBehavior(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).EnableBehavior = (bool)value;
    }

    private object GetMetaData(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).MetaData;
    }

    /// <summary>
    /// The value must be an ObjectsMetaData or assignable to it; null is accepted by the cast and
    /// assigned.
    /// </summary>
    private void SetMetaData(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value;
    }

    private object GetId(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).Id;
    }

    /// <summary>
    /// Id is a plain string; this method does no uniqueness or format check, so a duplicate, empty
    /// or null id is assigned as given.
    /// </summary>
    private void SetId(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).Id = (string)value;
    }

    private object GetName(object instance)
    {
      return (instance as RenriNex.Objects.Models.Scenes.GuiScene).Name;
    }

    /// <summary>
    /// Same string rule as SetId. A new GuiScene property needs its own Get and Set pair plus an
    /// AddAccessor line in the constructor; without that line the new methods are never reached.
    /// </summary>
    private void SetName(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Scenes.GuiScene).Name = (string)value;
    }
  }
}
