/*
 * Maps named members of GameScene to pairs of typed delegates that read and write those members on
 * any object passed in as Object. The constructor pairs each member name string with one private
 * getter and one private setter and passes all three to the inherited AddAccessor. Each getter
 * narrows its argument with `as GameScene` and returns the member as Object. Each setter narrows
 * the same way, casts the incoming Object to the member's declared type and assigns it. The class
 * keeps no fields of its own, so one instance can serve any number of GameScene objects.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Scenes;
using System;
using System.Collections.Generic;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// AddAccessor is the only base member used here; this subclass adds nothing except the
    /// registrations and the private methods they point to.
    /// </summary>
    public class AccessorsRenriNexObjectsModelsScenesGameScene : ReflectionAccessors
    {
        /// <summary>
        /// Registers 87 members, one AddAccessor call each. Every method group passed here becomes
        /// a delegate bound to this accessor object. The key string is the same text as the
        /// GameScene member that the paired getter reads and the setter writes. Renaming a member
        /// therefore means changing the string, the getter and the setter together. Adding a member
        /// needs a new call here plus a getter and setter of the same shape further down.
        /// </summary>
        public AccessorsRenriNexObjectsModelsScenesGameScene()
        {
            // Registration order is plain call order; nothing in this class sorts the keys or
            // checks them for duplicates.
            base.AddAccessor("EventBusData", GetEventBusData, SetEventBusData);
            base.AddAccessor("Groups", GetGroups, SetGroups);
            base.AddAccessor("IsSelected", GetIsSelected, SetIsSelected);
            base.AddAccessor("Layers", GetLayers, SetLayers);
            base.AddAccessor("AtlasMap", GetAtlasMap, SetAtlasMap);
            base.AddAccessor("PrefabsUsage", GetPrefabsUsage, SetPrefabsUsage);
            base.AddAccessor("Components", GetComponents, SetComponents);
            base.AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
            // From here to ColorCorrectionOffsetY the entries are post-processing settings: bool
            // switches registered next to the float and Color values they group with.
            base.AddAccessor("PostProcessEnabled", GetPostProcessEnabled, SetPostProcessEnabled);
            base.AddAccessor("BloomThreshold", GetBloomThreshold, SetBloomThreshold);
            base.AddAccessor("BloomAlpha", GetBloomAlpha, SetBloomAlpha);
            base.AddAccessor("EnableRefraction", GetEnableRefraction, SetEnableRefraction);
            base.AddAccessor("RefractionScale", GetRefractionScale, SetRefractionScale);
            base.AddAccessor("RefractionVelocityX", GetRefractionVelocityX, SetRefractionVelocityX);
            base.AddAccessor("RefractionVelocityY", GetRefractionVelocityY, SetRefractionVelocityY);
            base.AddAccessor("EnableVignetting", GetEnableVignetting, SetEnableVignetting);
            base.AddAccessor("VignettingR0", GetVignettingR0, SetVignettingR0);
            base.AddAccessor("VignettingR1", GetVignettingR1, SetVignettingR1);
            base.AddAccessor("VignettingR2", GetVignettingR2, SetVignettingR2);
            base.AddAccessor("VignettingColor0", GetVignettingColor0, SetVignettingColor0);
            base.AddAccessor("VignettingColor1", GetVignettingColor1, SetVignettingColor1);
            base.AddAccessor("VignettingColor2", GetVignettingColor2, SetVignettingColor2);
            base.AddAccessor("UseColorCorrection", GetUseColorCorrection, SetUseColorCorrection);
            base.AddAccessor("ColorCorrectionRotation", GetColorCorrectionRotation, SetColorCorrectionRotation);
            base.AddAccessor("ColorCorrectionScaleX", GetColorCorrectionScaleX, SetColorCorrectionScaleX);
            base.AddAccessor("ColorCorrectionScaleY", GetColorCorrectionScaleY, SetColorCorrectionScaleY);
            base.AddAccessor("ColorCorrectionOffsetY", GetColorCorrectionOffsetY, SetColorCorrectionOffsetY);
            // Background and Tonemap both go through ResourceImage casts, unlike BackgroundColor
            // further down, which is a Color.
            base.AddAccessor("Background", GetBackground, SetBackground);
            base.AddAccessor("Tonemap", GetTonemap, SetTonemap);
            base.AddAccessor("SafeZoneLeft", GetSafeZoneLeft, SetSafeZoneLeft);
            base.AddAccessor("SafeZoneRight", GetSafeZoneRight, SetSafeZoneRight);
            base.AddAccessor("ViewPortWidth", GetViewPortWidth, SetViewPortWidth);
            base.AddAccessor("ViewPortHeight", GetViewPortHeight, SetViewPortHeight);
            // BehavioursUpdateMode is both the key and the type the setter casts to.
            base.AddAccessor("BehavioursUpdateMode", GetBehavioursUpdateMode, SetBehavioursUpdateMode);
            base.AddAccessor("Bundle", GetBundle, SetBundle);
            base.AddAccessor("Resources", GetResources, SetResources);
            base.AddAccessor("OverrideGravity", GetOverrideGravity, SetOverrideGravity);
            base.AddAccessor("Gravity", GetGravity, SetGravity);
            base.AddAccessor("AtlasName", GetAtlasName, SetAtlasName);
            base.AddAccessor("Expanded", GetExpanded, SetExpanded);
            base.AddAccessor("Visible", GetVisible, SetVisible);
            base.AddAccessor("Locked", GetLocked, SetLocked);
            // Every entry from GamepadKeyPressed to EndMoveRight is typed Event on the setter
            // side. The twelve move entries run Start, Hold, End for each of Left, Top, Bottom and
            // Right.
            base.AddAccessor("GamepadKeyPressed", GetGamepadKeyPressed, SetGamepadKeyPressed);
            base.AddAccessor("GamepadKeyReleased", GetGamepadKeyReleased, SetGamepadKeyReleased);
            base.AddAccessor("BackPressed", GetBackPressed, SetBackPressed);
            base.AddAccessor("GameSuspend", GetGameSuspend, SetGameSuspend);
            base.AddAccessor("GameResume", GetGameResume, SetGameResume);
            base.AddAccessor("StartTalk", GetStartTalk, SetStartTalk);
            base.AddAccessor("EndTalk", GetEndTalk, SetEndTalk);
            base.AddAccessor("StartMoveLeft", GetStartMoveLeft, SetStartMoveLeft);
            base.AddAccessor("HoldMoveLeft", GetHoldMoveLeft, SetHoldMoveLeft);
            base.AddAccessor("EndMoveLeft", GetEndMoveLeft, SetEndMoveLeft);
            base.AddAccessor("StartMoveTop", GetStartMoveTop, SetStartMoveTop);
            base.AddAccessor("HoldMoveTop", GetHoldMoveTop, SetHoldMoveTop);
            base.AddAccessor("EndMoveTop", GetEndMoveTop, SetEndMoveTop);
            base.AddAccessor("StartMoveBottom", GetStartMoveBottom, SetStartMoveBottom);
            base.AddAccessor("HoldMoveBottom", GetHoldMoveBottom, SetHoldMoveBottom);
            base.AddAccessor("EndMoveBottom", GetEndMoveBottom, SetEndMoveBottom);
            base.AddAccessor("StartMoveRight", GetStartMoveRight, SetStartMoveRight);
            base.AddAccessor("HoldMoveRight", GetHoldMoveRight, SetHoldMoveRight);
            base.AddAccessor("EndMoveRight", GetEndMoveRight, SetEndMoveRight);
            base.AddAccessor("FindInsidePrefabs", GetFindInsidePrefabs, SetFindInsidePrefabs);
            // SelectedLayer is registered apart from Layers; the two entries are read and written
            // independently.
            base.AddAccessor("SelectedLayer", GetSelectedLayer, SetSelectedLayer);
            base.AddAccessor("Initialized", GetInitialized, SetInitialized);
            base.AddAccessor("Loaded", GetLoaded, SetLoaded);
            base.AddAccessor("Camera", GetCamera, SetCamera);
            // The key keeps the member's spelling, AllowMultimpleScriptsInstances, exactly as it
            // stands; a corrected spelling here would no longer match the getter and setter below.
            base.AddAccessor("AllowMultimpleScriptsInstances", GetAllowMultimpleScriptsInstances, SetAllowMultimpleScriptsInstances);
            base.AddAccessor("VariablesList", GetVariablesList, SetVariablesList);
            base.AddAccessor("UpdateFrame", GetUpdateFrame, SetUpdateFrame);
            base.AddAccessor("AmbientColor", GetAmbientColor, SetAmbientColor);
            base.AddAccessor("FogColor", GetFogColor, SetFogColor);
            base.AddAccessor("FogStart", GetFogStart, SetFogStart);
            base.AddAccessor("FogDensity", GetFogDensity, SetFogDensity);
            base.AddAccessor("FogScale", GetFogScale, SetFogScale);
            base.AddAccessor("EnableFog", GetEnableFog, SetEnableFog);
            // FrameId is the only int-typed entry; its setter rejects other integer widths.
            base.AddAccessor("FrameId", GetFrameId, SetFrameId);
            base.AddAccessor("LastUpdateTime", GetLastUpdateTime, SetLastUpdateTime);
            base.AddAccessor("BackgroundColor", GetBackgroundColor, SetBackgroundColor);
            base.AddAccessor("IgnoreStaticPhysics", GetIgnoreStaticPhysics, SetIgnoreStaticPhysics);
            base.AddAccessor("ControlUniqueNames", GetControlUniqueNames, SetControlUniqueNames);
            base.AddAccessor("Behavior", GetBehavior, SetBehavior);
            base.AddAccessor("BehaviorOptions", GetBehaviorOptions, SetBehaviorOptions);
            base.AddAccessor("NativeDataModel", GetNativeDataModel, SetNativeDataModel);
            base.AddAccessor("EnableBehavior", GetEnableBehavior, SetEnableBehavior);
            // MetaData, Id and Name close the list and use the same getter and setter shape as the
            // scene-specific entries above them.
            base.AddAccessor("MetaData", GetMetaData, SetMetaData);
            base.AddAccessor("Id", GetId, SetId);
            base.AddAccessor("Name", GetName, SetName);
        }

        /// <summary>
        /// If instance is null, or is not a GameScene or a subclass of it, `as` yields null and the
        /// member access throws NullReferenceException. The same happens in every getter and setter
        /// below.
        /// </summary>
        private Object GetEventBusData(Object instance)
        {
            return (instance as GameScene).EventBusData;
        }
        /// <summary>
        /// Casting from Object to EventBus performs no conversion. An object of any unrelated type
        /// throws InvalidCastException before the assignment runs.
        /// </summary>
        private void SetEventBusData(Object instance, Object value)
        {
            (instance as GameScene).EventBusData = (RenriNex.Objects.Models.Scenes.EventBus)value;
        }
        /// <summary>
        /// Returns the member value typed as Object. Callers must cast it back to List&lt;Group&gt;
        /// to use it.
        /// </summary>
        private Object GetGroups(Object instance)
        {
            return (instance as GameScene).Groups;
        }
        /// <summary>
        /// Generic classes are invariant, so the cast accepts only an actual List&lt;Group&gt; or
        /// null. A List&lt;object&gt; holding Group items, or a Group[], throws
        /// InvalidCastException.
        /// </summary>
        private void SetGroups(Object instance, Object value)
        {
            (instance as GameScene).Groups = (System.Collections.Generic.List<RenriNex.Objects.Models.Group>)value;
        }
        /// <summary>
        /// The bool is boxed into a new object on each call. Comparing two results with == on
        /// Object compares references and gives false even when both hold true.
        /// </summary>
        private Object GetIsSelected(Object instance)
        {
            return (instance as GameScene).IsSelected;
        }
        /// <summary>
        /// Unboxing needs a boxed bool exactly. Null throws NullReferenceException, and a boxed int
        /// 1 throws InvalidCastException rather than meaning true.
        /// </summary>
        private void SetIsSelected(Object instance, Object value)
        {
            (instance as GameScene).IsSelected = (bool)value;
        }
        /// <summary>
        /// Reads the list of layers that SelectedLayer is kept apart from.
        /// </summary>
        private Object GetLayers(Object instance)
        {
            return (instance as GameScene).Layers;
        }
        /// <summary>
        /// Follows the same invariance rule as SetGroups, here for List&lt;Layer&gt;. Null passes
        /// the cast and is assigned as is.
        /// </summary>
        private void SetLayers(Object instance, Object value)
        {
            (instance as GameScene).Layers = (System.Collections.Generic.List<RenriNex.Objects.Models.Layer>)value;
        }
        /// <summary>
        /// AtlasMap and AtlasName are separate entries; reading one tells nothing about the other
        /// here.
        /// </summary>
        private Object GetAtlasMap(Object instance)
        {
            return (instance as GameScene).AtlasMap;
        }
        /// <summary>
        /// Only a SceneAtlasMap, or a type derived from it, passes the cast.
        /// </summary>
        private void SetAtlasMap(Object instance, Object value)
        {
            (instance as GameScene).AtlasMap = (RenriNex.Objects.Models.Scenes.SceneAtlasMap)value;
        }
        /// <summary>
        /// Returns a string[] typed as Object.
        /// </summary>
        private Object GetPrefabsUsage(Object instance)
        {
            return (instance as GameScene).PrefabsUsage;
        }
        /// <summary>
        /// Array covariance works in one direction only. An object[] whose elements are all strings
        /// still fails the cast, because its runtime type is object[]. Only a real string[] or null
        /// is accepted.
        /// </summary>
        private void SetPrefabsUsage(Object instance, Object value)
        {
            (instance as GameScene).PrefabsUsage = (string[])value;
        }
        /// <summary>
        /// The element type is written out in full as
        /// RenriNex.Objects.Models.Components.ObjectComponent in the setter's cast.
        /// </summary>
        private Object GetComponents(Object instance)
        {
            return (instance as GameScene).Components;
        }
        /// <summary>
        /// A List of a type derived from ObjectComponent is a different closed generic type and is
        /// rejected by the cast.
        /// </summary>
        private void SetComponents(Object instance, Object value)
        {
            (instance as GameScene).Components = (System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>)value;
        }
        /// <summary>
        /// Returns the dictionary of ComponentsGroup values keyed by string.
        /// </summary>
        private Object GetComponentsGroups(Object instance)
        {
            return (instance as GameScene).ComponentsGroups;
        }
        /// <summary>
        /// The cast needs a Dictionary&lt;string, ComponentsGroup&gt; itself. Another IDictionary
        /// implementation, or a dictionary whose value type is derived from ComponentsGroup, throws
        /// InvalidCastException.
        /// </summary>
        private void SetComponentsGroups(Object instance, Object value)
        {
            (instance as GameScene).ComponentsGroups = (System.Collections.Generic.Dictionary<string, RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value;
        }
        /// <summary>
        /// PostProcessEnabled is read independently of the bloom, refraction and vignetting values
        /// registered after it.
        /// </summary>
        private Object GetPostProcessEnabled(Object instance)
        {
            return (instance as GameScene).PostProcessEnabled;
        }
        /// <summary>
        /// Follows the same bool unboxing rule as SetIsSelected.
        /// </summary>
        private void SetPostProcessEnabled(Object instance, Object value)
        {
            (instance as GameScene).PostProcessEnabled = (bool)value;
        }
        /// <summary>
        /// The float is boxed, so the result is a new object on each call.
        /// </summary>
        private Object GetBloomThreshold(Object instance)
        {
            return (instance as GameScene).BloomThreshold;
        }
        /// <summary>
        /// Unboxing needs a boxed float exactly. A plain 0.5 literal boxes as double and throws
        /// InvalidCastException, while 0.5f passes. Every float setter in this class behaves this
        /// way.
        /// </summary>
        private void SetBloomThreshold(Object instance, Object value)
        {
            (instance as GameScene).BloomThreshold = (float)value;
        }
        /// <summary>
        /// Returns the alpha value boxed as float.
        /// </summary>
        private Object GetBloomAlpha(Object instance)
        {
            return (instance as GameScene).BloomAlpha;
        }
        /// <summary>
        /// This setter performs no range check. A value such as -1f or 2f reaches GameScene
        /// unchanged, and any limit would have to come from GameScene itself.
        /// </summary>
        private void SetBloomAlpha(Object instance, Object value)
        {
            (instance as GameScene).BloomAlpha = (float)value;
        }
        /// <summary>
        /// EnableRefraction is stored independently of RefractionScale and the two velocity
        /// components.
        /// </summary>
        private Object GetEnableRefraction(Object instance)
        {
            return (instance as GameScene).EnableRefraction;
        }
        /// <summary>
        /// Setting this to false through the accessor leaves the refraction floats as they were.
        /// </summary>
        private void SetEnableRefraction(Object instance, Object value)
        {
            (instance as GameScene).EnableRefraction = (bool)value;
        }
        /// <summary>
        /// Returns the refraction scale boxed as float.
        /// </summary>
        private Object GetRefractionScale(Object instance)
        {
            return (instance as GameScene).RefractionScale;
        }
        /// <summary>
        /// A boxed int such as 1 is rejected here just as a double is. The caller must supply 1f.
        /// </summary>
        private void SetRefractionScale(Object instance, Object value)
        {
            (instance as GameScene).RefractionScale = (float)value;
        }
        /// <summary>
        /// X and Y are separate keys, so a two-component velocity takes two accessor calls to read.
        /// </summary>
        private Object GetRefractionVelocityX(Object instance)
        {
            return (instance as GameScene).RefractionVelocityX;
        }
        /// <summary>
        /// Writes only the X component; Y keeps its previous value.
        /// </summary>
        private void SetRefractionVelocityX(Object instance, Object value)
        {
            (instance as GameScene).RefractionVelocityX = (float)value;
        }
        /// <summary>
        /// Reads only the Y component.
        /// </summary>
        private Object GetRefractionVelocityY(Object instance)
        {
            return (instance as GameScene).RefractionVelocityY;
        }
        /// <summary>
        /// Writes only the Y component; X keeps its previous value.
        /// </summary>
        private void SetRefractionVelocityY(Object instance, Object value)
        {
            (instance as GameScene).RefractionVelocityY = (float)value;
        }
        /// <summary>
        /// Reads the vignetting switch, stored apart from its three radii and three colours.
        /// </summary>
        private Object GetEnableVignetting(Object instance)
        {
            return (instance as GameScene).EnableVignetting;
        }
        /// <summary>
        /// Follows the same bool unboxing rule as SetIsSelected.
        /// </summary>
        private void SetEnableVignetting(Object instance, Object value)
        {
            (instance as GameScene).EnableVignetting = (bool)value;
        }
        /// <summary>
        /// The three radii R0, R1 and R2 are unrelated as far as this class goes. Nothing here
        /// orders them or checks them against each other.
        /// </summary>
        private Object GetVignettingR0(Object instance)
        {
            return (instance as GameScene).VignettingR0;
        }
        /// <summary>
        /// Setting R0 leaves R1 and R2 untouched. Any ordering between the radii is not enforced by
        /// this accessor.
        /// </summary>
        private void SetVignettingR0(Object instance, Object value)
        {
            (instance as GameScene).VignettingR0 = (float)value;
        }
        /// <summary>
        /// Returns the second radius.
        /// </summary>
        private Object GetVignettingR1(Object instance)
        {
            return (instance as GameScene).VignettingR1;
        }
        /// <summary>
        /// Writes the second radius with the same float unboxing rule.
        /// </summary>
        private void SetVignettingR1(Object instance, Object value)
        {
            (instance as GameScene).VignettingR1 = (float)value;
        }
        /// <summary>
        /// Returns the third radius.
        /// </summary>
        private Object GetVignettingR2(Object instance)
        {
            return (instance as GameScene).VignettingR2;
        }
        /// <summary>
        /// Writes the third radius with the same float unboxing rule.
        /// </summary>
        private void SetVignettingR2(Object instance, Object value)
        {
            (instance as GameScene).VignettingR2 = (float)value;
        }
        /// <summary>
        /// Returns the first vignetting colour as Object.
        /// </summary>
        private Object GetVignettingColor0(Object instance)
        {
            return (instance as GameScene).VignettingColor0;
        }
        /// <summary>
        /// The cast names RenriNex.Mathematics.Color in full. A value of any other colour type
        /// throws InvalidCastException.
        /// </summary>
        private void SetVignettingColor0(Object instance, Object value)
        {
            (instance as GameScene).VignettingColor0 = (RenriNex.Mathematics.Color)value;
        }
        /// <summary>
        /// Returns the second vignetting colour.
        /// </summary>
        private Object GetVignettingColor1(Object instance)
        {
            return (instance as GameScene).VignettingColor1;
        }
        /// <summary>
        /// Casts in full to RenriNex.Mathematics.Color, the same as Color0.
        /// </summary>
        private void SetVignettingColor1(Object instance, Object value)
        {
            (instance as GameScene).VignettingColor1 = (RenriNex.Mathematics.Color)value;
        }
        /// <summary>
        /// Returns the third vignetting colour.
        /// </summary>
        private Object GetVignettingColor2(Object instance)
        {
            return (instance as GameScene).VignettingColor2;
        }
        /// <summary>
        /// Casts in full to RenriNex.Mathematics.Color, the same as Color0 and Color1.
        /// </summary>
        private void SetVignettingColor2(Object instance, Object value)
        {
            (instance as GameScene).VignettingColor2 = (RenriNex.Mathematics.Color)value;
        }
        /// <summary>
        /// UseColorCorrection is a separate switch from the rotation, scale and offset values that
        /// follow.
        /// </summary>
        private Object GetUseColorCorrection(Object instance)
        {
            return (instance as GameScene).UseColorCorrection;
        }
        /// <summary>
        /// Follows the same bool unboxing rule as SetIsSelected.
        /// </summary>
        private void SetUseColorCorrection(Object instance, Object value)
        {
            (instance as GameScene).UseColorCorrection = (bool)value;
        }
        /// <summary>
        /// Returns the rotation boxed as float. This code applies no unit or normalisation.
        /// </summary>
        private Object GetColorCorrectionRotation(Object instance)
        {
            return (instance as GameScene).ColorCorrectionRotation;
        }
        /// <summary>
        /// The value is stored as given; 720f is not wrapped into any range by this accessor.
        /// </summary>
        private void SetColorCorrectionRotation(Object instance, Object value)
        {
            (instance as GameScene).ColorCorrectionRotation = (float)value;
        }
        /// <summary>
        /// Returns the X scale boxed as float.
        /// </summary>
        private Object GetColorCorrectionScaleX(Object instance)
        {
            return (instance as GameScene).ColorCorrectionScaleX;
        }
        /// <summary>
        /// Writes the X scale only.
        /// </summary>
        private void SetColorCorrectionScaleX(Object instance, Object value)
        {
            (instance as GameScene).ColorCorrectionScaleX = (float)value;
        }
        /// <summary>
        /// Returns the Y scale boxed as float.
        /// </summary>
        private Object GetColorCorrectionScaleY(Object instance)
        {
            return (instance as GameScene).ColorCorrectionScaleY;
        }
        /// <summary>
        /// Writes the Y scale only.
        /// </summary>
        private void SetColorCorrectionScaleY(Object instance, Object value)
        {
            (instance as GameScene).ColorCorrectionScaleY = (float)value;
        }
        /// <summary>
        /// Only a Y offset is registered for colour correction; there is no X counterpart among the
        /// keys.
        /// </summary>
        private Object GetColorCorrectionOffsetY(Object instance)
        {
            return (instance as GameScene).ColorCorrectionOffsetY;
        }
        /// <summary>
        /// Writes the Y offset with the same float unboxing rule.
        /// </summary>
        private void SetColorCorrectionOffsetY(Object instance, Object value)
        {
            (instance as GameScene).ColorCorrectionOffsetY = (float)value;
        }
        /// <summary>
        /// Returns the background image as Object.
        /// </summary>
        private Object GetBackground(Object instance)
        {
            return (instance as GameScene).Background;
        }
        /// <summary>
        /// A single ResourceImage object can be assigned to both Background and Tonemap; these
        /// accessors keep no link between the two.
        /// </summary>
        private void SetBackground(Object instance, Object value)
        {
            (instance as GameScene).Background = (ResourceImage)value;
        }
        /// <summary>
        /// Returns the tonemap image as Object.
        /// </summary>
        private Object GetTonemap(Object instance)
        {
            return (instance as GameScene).Tonemap;
        }
        /// <summary>
        /// Only a ResourceImage, or a type derived from it, passes the cast; null passes and is
        /// assigned.
        /// </summary>
        private void SetTonemap(Object instance, Object value)
        {
            (instance as GameScene).Tonemap = (ResourceImage)value;
        }
        /// <summary>
        /// Returns the left safe-zone value boxed as float.
        /// </summary>
        private Object GetSafeZoneLeft(Object instance)
        {
            return (instance as GameScene).SafeZoneLeft;
        }
        /// <summary>
        /// Left and right safe zones are written separately, and nothing here checks that left
        /// stays below right.
        /// </summary>
        private void SetSafeZoneLeft(Object instance, Object value)
        {
            (instance as GameScene).SafeZoneLeft = (float)value;
        }
        /// <summary>
        /// Returns the right safe-zone value boxed as float.
        /// </summary>
        private Object GetSafeZoneRight(Object instance)
        {
            return (instance as GameScene).SafeZoneRight;
        }
        /// <summary>
        /// Writes the right safe zone with the same float unboxing rule.
        /// </summary>
        private void SetSafeZoneRight(Object instance, Object value)
        {
            (instance as GameScene).SafeZoneRight = (float)value;
        }
        /// <summary>
        /// Returns the viewport width boxed as float.
        /// </summary>
        private Object GetViewPortWidth(Object instance)
        {
            return (instance as GameScene).ViewPortWidth;
        }
        /// <summary>
        /// Zero or negative widths are assigned without a check by this accessor.
        /// </summary>
        private void SetViewPortWidth(Object instance, Object value)
        {
            (instance as GameScene).ViewPortWidth = (float)value;
        }
        /// <summary>
        /// Returns the viewport height boxed as float.
        /// </summary>
        private Object GetViewPortHeight(Object instance)
        {
            return (instance as GameScene).ViewPortHeight;
        }
        /// <summary>
        /// Zero or negative heights are assigned without a check by this accessor.
        /// </summary>
        private void SetViewPortHeight(Object instance, Object value)
        {
            (instance as GameScene).ViewPortHeight = (float)value;
        }
        /// <summary>
        /// Returns the member as Object without converting it.
        /// </summary>
        private Object GetBehavioursUpdateMode(Object instance)
        {
            return (instance as GameScene).BehavioursUpdateMode;
        }
        /// <summary>
        /// The target type and the member share the name BehavioursUpdateMode. The cast is resolved
        /// through the usings at the top of the file.
        /// </summary>
        private void SetBehavioursUpdateMode(Object instance, Object value)
        {
            (instance as GameScene).BehavioursUpdateMode = (BehavioursUpdateMode)value;
        }
        /// <summary>
        /// Returns the bundle name as Object.
        /// </summary>
        private Object GetBundle(Object instance)
        {
            return (instance as GameScene).Bundle;
        }
        /// <summary>
        /// The string cast accepts null. Any non-string object throws InvalidCastException, even
        /// one whose ToString would give a usable name.
        /// </summary>
        private void SetBundle(Object instance, Object value)
        {
            (instance as GameScene).Bundle = (string)value;
        }
        /// <summary>
        /// Returns the resource array as Object.
        /// </summary>
        private Object GetResources(Object instance)
        {
            return (instance as GameScene).Resources;
        }
        /// <summary>
        /// Follows the same array rule as SetPrefabsUsage: an object[] of strings is rejected.
        /// </summary>
        private void SetResources(Object instance, Object value)
        {
            (instance as GameScene).Resources = (string[])value;
        }
        /// <summary>
        /// OverrideGravity and Gravity are independent entries.
        /// </summary>
        private Object GetOverrideGravity(Object instance)
        {
            return (instance as GameScene).OverrideGravity;
        }
        /// <summary>
        /// Flipping this flag does not change the stored Gravity value.
        /// </summary>
        private void SetOverrideGravity(Object instance, Object value)
        {
            (instance as GameScene).OverrideGravity = (bool)value;
        }
        /// <summary>
        /// Returns the gravity value boxed as float.
        /// </summary>
        private Object GetGravity(Object instance)
        {
            return (instance as GameScene).Gravity;
        }
        /// <summary>
        /// Writing Gravity through this accessor does not set OverrideGravity.
        /// </summary>
        private void SetGravity(Object instance, Object value)
        {
            (instance as GameScene).Gravity = (float)value;
        }
        /// <summary>
        /// Returns the atlas name as Object.
        /// </summary>
        private Object GetAtlasName(Object instance)
        {
            return (instance as GameScene).AtlasName;
        }
        /// <summary>
        /// An empty string and null are both assigned as given; neither is rejected here.
        /// </summary>
        private void SetAtlasName(Object instance, Object value)
        {
            (instance as GameScene).AtlasName = (string)value;
        }
        /// <summary>
        /// Returns the Expanded flag boxed as bool.
        /// </summary>
        private Object GetExpanded(Object instance)
        {
            return (instance as GameScene).Expanded;
        }
        /// <summary>
        /// Follows the same bool unboxing rule as SetIsSelected.
        /// </summary>
        private void SetExpanded(Object instance, Object value)
        {
            (instance as GameScene).Expanded = (bool)value;
        }
        /// <summary>
        /// Returns the Visible flag boxed as bool.
        /// </summary>
        private Object GetVisible(Object instance)
        {
            return (instance as GameScene).Visible;
        }
        /// <summary>
        /// Follows the same bool unboxing rule as SetIsSelected.
        /// </summary>
        private void SetVisible(Object instance, Object value)
        {
            (instance as GameScene).Visible = (bool)value;
        }
        /// <summary>
        /// Returns the Locked flag boxed as bool.
        /// </summary>
        private Object GetLocked(Object instance)
        {
            return (instance as GameScene).Locked;
        }
        /// <summary>
        /// Follows the same bool unboxing rule as SetIsSelected.
        /// </summary>
        private void SetLocked(Object instance, Object value)
        {
            (instance as GameScene).Locked = (bool)value;
        }
        /// <summary>
        /// The getter returns the Event held in the member, handled like any other value.
        /// </summary>
        private Object GetGamepadKeyPressed(Object instance)
        {
            return (instance as GameScene).GamepadKeyPressed;
        }
        /// <summary>
        /// The setter replaces the whole Event with the passed value rather than merging into the
        /// existing one.
        /// </summary>
        private void SetGamepadKeyPressed(Object instance, Object value)
        {
            (instance as GameScene).GamepadKeyPressed = (Event)value;
        }
        /// <summary>
        /// Returns the release event beside the press event.
        /// </summary>
        private Object GetGamepadKeyReleased(Object instance)
        {
            return (instance as GameScene).GamepadKeyReleased;
        }
        /// <summary>
        /// The press and release events are set independently.
        /// </summary>
        private void SetGamepadKeyReleased(Object instance, Object value)
        {
            (instance as GameScene).GamepadKeyReleased = (Event)value;
        }
        /// <summary>
        /// Returns the Event stored under BackPressed.
        /// </summary>
        private Object GetBackPressed(Object instance)
        {
            return (instance as GameScene).BackPressed;
        }
        /// <summary>
        /// A value that is not an Event throws InvalidCastException.
        /// </summary>
        private void SetBackPressed(Object instance, Object value)
        {
            (instance as GameScene).BackPressed = (Event)value;
        }
        /// <summary>
        /// Returns the Event stored under GameSuspend.
        /// </summary>
        private Object GetGameSuspend(Object instance)
        {
            return (instance as GameScene).GameSuspend;
        }
        /// <summary>
        /// Replaces the suspend event whole.
        /// </summary>
        private void SetGameSuspend(Object instance, Object value)
        {
            (instance as GameScene).GameSuspend = (Event)value;
        }
        /// <summary>
        /// Returns the Event stored under GameResume.
        /// </summary>
        private Object GetGameResume(Object instance)
        {
            return (instance as GameScene).GameResume;
        }
        /// <summary>
        /// Suspend and resume are separate entries with no pairing enforced here.
        /// </summary>
        private void SetGameResume(Object instance, Object value)
        {
            (instance as GameScene).GameResume = (Event)value;
        }
        /// <summary>
        /// Returns the Event stored under StartTalk.
        /// </summary>
        private Object GetStartTalk(Object instance)
        {
            return (instance as GameScene).StartTalk;
        }
        /// <summary>
        /// Replaces the start-talk event whole.
        /// </summary>
        private void SetStartTalk(Object instance, Object value)
        {
            (instance as GameScene).StartTalk = (Event)value;
        }
        /// <summary>
        /// Returns the Event stored under EndTalk.
        /// </summary>
        private Object GetEndTalk(Object instance)
        {
            return (instance as GameScene).EndTalk;
        }
        /// <summary>
        /// Replaces the end-talk event whole, independent of StartTalk.
        /// </summary>
        private void SetEndTalk(Object instance, Object value)
        {
            (instance as GameScene).EndTalk = (Event)value;
        }
        /// <summary>
        /// Each direction has three events, Start, Hold and End, and each has its own getter and
        /// setter.
        /// </summary>
        private Object GetStartMoveLeft(Object instance)
        {
            return (instance as GameScene).StartMoveLeft;
        }
        /// <summary>
        /// Replaces the start event for the left direction.
        /// </summary>
        private void SetStartMoveLeft(Object instance, Object value)
        {
            (instance as GameScene).StartMoveLeft = (Event)value;
        }
        /// <summary>
        /// Returns the hold event for the left direction.
        /// </summary>
        private Object GetHoldMoveLeft(Object instance)
        {
            return (instance as GameScene).HoldMoveLeft;
        }
        /// <summary>
        /// Replaces the hold event for the left direction.
        /// </summary>
        private void SetHoldMoveLeft(Object instance, Object value)
        {
            (instance as GameScene).HoldMoveLeft = (Event)value;
        }
        /// <summary>
        /// Returns the end event for the left direction.
        /// </summary>
        private Object GetEndMoveLeft(Object instance)
        {
            return (instance as GameScene).EndMoveLeft;
        }
        /// <summary>
        /// Replaces the end event for the left direction.
        /// </summary>
        private void SetEndMoveLeft(Object instance, Object value)
        {
            (instance as GameScene).EndMoveLeft = (Event)value;
        }
        /// <summary>
        /// Returns the start event for the top direction.
        /// </summary>
        private Object GetStartMoveTop(Object instance)
        {
            return (instance as GameScene).StartMoveTop;
        }
        /// <summary>
        /// Replaces the start event for the top direction.
        /// </summary>
        private void SetStartMoveTop(Object instance, Object value)
        {
            (instance as GameScene).StartMoveTop = (Event)value;
        }
        /// <summary>
        /// Returns the hold event for the top direction.
        /// </summary>
        private Object GetHoldMoveTop(Object instance)
        {
            return (instance as GameScene).HoldMoveTop;
        }
        /// <summary>
        /// Replaces the hold event for the top direction.
        /// </summary>
        private void SetHoldMoveTop(Object instance, Object value)
        {
            (instance as GameScene).HoldMoveTop = (Event)value;
        }
        /// <summary>
        /// Returns the end event for the top direction.
        /// </summary>
        private Object GetEndMoveTop(Object instance)
        {
            return (instance as GameScene).EndMoveTop;
        }
        /// <summary>
        /// Replaces the end event for the top direction.
        /// </summary>
        private void SetEndMoveTop(Object instance, Object value)
        {
            (instance as GameScene).EndMoveTop = (Event)value;
        }
        /// <summary>
        /// Returns the start event for the bottom direction.
        /// </summary>
        private Object GetStartMoveBottom(Object instance)
        {
            return (instance as GameScene).StartMoveBottom;
        }
        /// <summary>
        /// Replaces the start event for the bottom direction.
        /// </summary>
        private void SetStartMoveBottom(Object instance, Object value)
        {
            (instance as GameScene).StartMoveBottom = (Event)value;
        }
        /// <summary>
        /// Returns the hold event for the bottom direction.
        /// </summary>
        private Object GetHoldMoveBottom(Object instance)
        {
            return (instance as GameScene).HoldMoveBottom;
        }
        /// <summary>
        /// Replaces the hold event for the bottom direction.
        /// </summary>
        private void SetHoldMoveBottom(Object instance, Object value)
        {
            (instance as GameScene).HoldMoveBottom = (Event)value;
        }
        /// <summary>
        /// Returns the end event for the bottom direction.
        /// </summary>
        private Object GetEndMoveBottom(Object instance)
        {
            return (instance as GameScene).EndMoveBottom;
        }
        /// <summary>
        /// Replaces the end event for the bottom direction.
        /// </summary>
        private void SetEndMoveBottom(Object instance, Object value)
        {
            (instance as GameScene).EndMoveBottom = (Event)value;
        }
        /// <summary>
        /// Returns the start event for the right direction.
        /// </summary>
        private Object GetStartMoveRight(Object instance)
        {
            return (instance as GameScene).StartMoveRight;
        }
        /// <summary>
        /// Replaces the start event for the right direction.
        /// </summary>
        private void SetStartMoveRight(Object instance, Object value)
        {
            (instance as GameScene).StartMoveRight = (Event)value;
        }
        /// <summary>
        /// Returns the hold event for the right direction.
        /// </summary>
        private Object GetHoldMoveRight(Object instance)
        {
            return (instance as GameScene).HoldMoveRight;
        }
        /// <summary>
        /// Replaces the hold event for the right direction.
        /// </summary>
        private void SetHoldMoveRight(Object instance, Object value)
        {
            (instance as GameScene).HoldMoveRight = (Event)value;
        }
        /// <summary>
        /// Returns the end event for the right direction.
        /// </summary>
        private Object GetEndMoveRight(Object instance)
        {
            return (instance as GameScene).EndMoveRight;
        }
        /// <summary>
        /// Replaces the end event for the right direction.
        /// </summary>
        private void SetEndMoveRight(Object instance, Object value)
        {
            (instance as GameScene).EndMoveRight = (Event)value;
        }
        /// <summary>
        /// Returns the FindInsidePrefabs flag boxed as bool.
        /// </summary>
        private Object GetFindInsidePrefabs(Object instance)
        {
            return (instance as GameScene).FindInsidePrefabs;
        }
        /// <summary>
        /// Follows the same bool unboxing rule as SetIsSelected.
        /// </summary>
        private void SetFindInsidePrefabs(Object instance, Object value)
        {
            (instance as GameScene).FindInsidePrefabs = (bool)value;
        }
        /// <summary>
        /// Returns the selected Layer as Object.
        /// </summary>
        private Object GetSelectedLayer(Object instance)
        {
            return (instance as GameScene).SelectedLayer;
        }
        /// <summary>
        /// Nothing here checks that the assigned Layer is one of the items in Layers. Null passes
        /// the cast and is assigned.
        /// </summary>
        private void SetSelectedLayer(Object instance, Object value)
        {
            (instance as GameScene).SelectedLayer = (Layer)value;
        }
        /// <summary>
        /// Initialized is typed Event, not bool, despite its name.
        /// </summary>
        private Object GetInitialized(Object instance)
        {
            return (instance as GameScene).Initialized;
        }
        /// <summary>
        /// Expects an Event; passing true throws InvalidCastException.
        /// </summary>
        private void SetInitialized(Object instance, Object value)
        {
            (instance as GameScene).Initialized = (Event)value;
        }
        /// <summary>
        /// Loaded is also typed Event.
        /// </summary>
        private Object GetLoaded(Object instance)
        {
            return (instance as GameScene).Loaded;
        }
        /// <summary>
        /// Expects an Event; passing true throws InvalidCastException.
        /// </summary>
        private void SetLoaded(Object instance, Object value)
        {
            (instance as GameScene).Loaded = (Event)value;
        }
        /// <summary>
        /// Returns the Camera as Object.
        /// </summary>
        private Object GetCamera(Object instance)
        {
            return (instance as GameScene).Camera;
        }
        /// <summary>
        /// Only a Camera, or a type derived from it, passes the cast.
        /// </summary>
        private void SetCamera(Object instance, Object value)
        {
            (instance as GameScene).Camera = (Camera)value;
        }
        /// <summary>
        /// Returns the flag boxed as bool.
        /// </summary>
        private Object GetAllowMultimpleScriptsInstances(Object instance)
        {
            return (instance as GameScene).AllowMultimpleScriptsInstances;
        }
        /// <summary>
        /// Follows the same bool unboxing rule as SetIsSelected.
        /// </summary>
        private void SetAllowMultimpleScriptsInstances(Object instance, Object value)
        {
            (instance as GameScene).AllowMultimpleScriptsInstances = (bool)value;
        }
        /// <summary>
        /// Returns the list of scene variables as Object.
        /// </summary>
        private Object GetVariablesList(Object instance)
        {
            return (instance as GameScene).VariablesList;
        }
        /// <summary>
        /// Only an actual List&lt;SceneVariable&gt; or null passes the cast, by the same invariance
        /// rule as SetGroups.
        /// </summary>
        private void SetVariablesList(Object instance, Object value)
        {
            (instance as GameScene).VariablesList = (System.Collections.Generic.List<RenriNex.Objects.Models.Scenes.SceneVariable>)value;
        }
        /// <summary>
        /// UpdateFrame is an Event, unlike FrameId, which is an int counter.
        /// </summary>
        private Object GetUpdateFrame(Object instance)
        {
            return (instance as GameScene).UpdateFrame;
        }
        /// <summary>
        /// Replaces the update-frame event whole.
        /// </summary>
        private void SetUpdateFrame(Object instance, Object value)
        {
            (instance as GameScene).UpdateFrame = (Event)value;
        }
        /// <summary>
        /// Returns the ambient colour as Object.
        /// </summary>
        private Object GetAmbientColor(Object instance)
        {
            return (instance as GameScene).AmbientColor;
        }
        /// <summary>
        /// The cast uses the short name Color, resolved through the usings at the top of the file.
        /// </summary>
        private void SetAmbientColor(Object instance, Object value)
        {
            (instance as GameScene).AmbientColor = (Color)value;
        }
        /// <summary>
        /// Returns the fog colour as Object.
        /// </summary>
        private Object GetFogColor(Object instance)
        {
            return (instance as GameScene).FogColor;
        }
        /// <summary>
        /// Casts to Color, the same as AmbientColor.
        /// </summary>
        private void SetFogColor(Object instance, Object value)
        {
            (instance as GameScene).FogColor = (Color)value;
        }
        /// <summary>
        /// Returns the fog start boxed as float.
        /// </summary>
        private Object GetFogStart(Object instance)
        {
            return (instance as GameScene).FogStart;
        }
        /// <summary>
        /// Writes the fog start with the same float unboxing rule.
        /// </summary>
        private void SetFogStart(Object instance, Object value)
        {
            (instance as GameScene).FogStart = (float)value;
        }
        /// <summary>
        /// Returns the fog density boxed as float.
        /// </summary>
        private Object GetFogDensity(Object instance)
        {
            return (instance as GameScene).FogDensity;
        }
        /// <summary>
        /// Writes the fog density with the same float unboxing rule.
        /// </summary>
        private void SetFogDensity(Object instance, Object value)
        {
            (instance as GameScene).FogDensity = (float)value;
        }
        /// <summary>
        /// Returns the fog scale boxed as float.
        /// </summary>
        private Object GetFogScale(Object instance)
        {
            return (instance as GameScene).FogScale;
        }
        /// <summary>
        /// Writes the fog scale with the same float unboxing rule.
        /// </summary>
        private void SetFogScale(Object instance, Object value)
        {
            (instance as GameScene).FogScale = (float)value;
        }
        /// <summary>
        /// EnableFog is stored independently of the fog colour and numbers.
        /// </summary>
        private Object GetEnableFog(Object instance)
        {
            return (instance as GameScene).EnableFog;
        }
        /// <summary>
        /// Turning fog off here leaves the fog colour and the three fog floats as they were.
        /// </summary>
        private void SetEnableFog(Object instance, Object value)
        {
            (instance as GameScene).EnableFog = (bool)value;
        }
        /// <summary>
        /// Returns FrameId boxed as int.
        /// </summary>
        private Object GetFrameId(Object instance)
        {
            return (instance as GameScene).FrameId;
        }
        /// <summary>
        /// Unboxing needs a boxed int. A parser that yields a long, such as 42L, causes
        /// InvalidCastException here, so the caller must pass 42.
        /// </summary>
        private void SetFrameId(Object instance, Object value)
        {
            (instance as GameScene).FrameId = (int)value;
        }
        /// <summary>
        /// Returns the last update time boxed as float.
        /// </summary>
        private Object GetLastUpdateTime(Object instance)
        {
            return (instance as GameScene).LastUpdateTime;
        }
        /// <summary>
        /// Writes the last update time with the same float unboxing rule.
        /// </summary>
        private void SetLastUpdateTime(Object instance, Object value)
        {
            (instance as GameScene).LastUpdateTime = (float)value;
        }
        /// <summary>
        /// Returns the background colour as Object.
        /// </summary>
        private Object GetBackgroundColor(Object instance)
        {
            return (instance as GameScene).BackgroundColor;
        }
        /// <summary>
        /// Casts to Color, the same as AmbientColor and FogColor.
        /// </summary>
        private void SetBackgroundColor(Object instance, Object value)
        {
            (instance as GameScene).BackgroundColor = (Color)value;
        }
        /// <summary>
        /// Returns the IgnoreStaticPhysics flag boxed as bool.
        /// </summary>
        private Object GetIgnoreStaticPhysics(Object instance)
        {
            return (instance as GameScene).IgnoreStaticPhysics;
        }
        /// <summary>
        /// Follows the same bool unboxing rule as SetIsSelected.
        /// </summary>
        private void SetIgnoreStaticPhysics(Object instance, Object value)
        {
            (instance as GameScene).IgnoreStaticPhysics = (bool)value;
        }
        /// <summary>
        /// Returns the ControlUniqueNames flag boxed as bool.
        /// </summary>
        private Object GetControlUniqueNames(Object instance)
        {
            return (instance as GameScene).ControlUniqueNames;
        }
        /// <summary>
        /// Sets the flag only. This accessor does not itself check any names for uniqueness.
        /// </summary>
        private void SetControlUniqueNames(Object instance, Object value)
        {
            (instance as GameScene).ControlUniqueNames = (bool)value;
        }
        /// <summary>
        /// Returns the Behavior string as Object.
        /// </summary>
        private Object GetBehavior(Object instance)
        {
            return (instance as GameScene).Behavior;
        }
        /// <summary>
        /// Any string is accepted, including null and empty; no lookup of the named behaviour
        /// happens here.
        /// </summary>
        private void SetBehavior(Object instance, Object value)
        {
            (instance as GameScene).Behavior = (string)value;
        }
        /// <summary>
        /// Returns BehaviorOptions as Object.
        /// </summary>
        private Object GetBehaviorOptions(Object instance)
        {
            return (instance as GameScene).BehaviorOptions;
        }
        /// <summary>
        /// Only a BehaviorOptions value passes the cast.
        /// </summary>
        private void SetBehaviorOptions(Object instance, Object value)
        {
            (instance as GameScene).BehaviorOptions = (BehaviorOptions)value;
        }
        /// <summary>
        /// Returns NativeDataModel as Object.
        /// </summary>
        private Object GetNativeDataModel(Object instance)
        {
            return (instance as GameScene).NativeDataModel;
        }
        /// <summary>
        /// Only an ObjectNativeDataModel value passes the cast.
        /// </summary>
        private void SetNativeDataModel(Object instance, Object value)
        {
            (instance as GameScene).NativeDataModel = (ObjectNativeDataModel)value;
        }
        /// <summary>
        /// EnableBehavior is stored apart from Behavior and BehaviorOptions.
        /// </summary>
        private Object GetEnableBehavior(Object instance)
        {
            return (instance as GameScene).EnableBehavior;
        }
        /// <summary>
        /// Follows the same bool unboxing rule as SetIsSelected.
        /// </summary>
        private void SetEnableBehavior(Object instance, Object value)
        {
            (instance as GameScene).EnableBehavior = (bool)value;
        }
        /// <summary>
        /// Returns the metadata as Object.
        /// </summary>
        private Object GetMetaData(Object instance)
        {
            return (instance as GameScene).MetaData;
        }
        /// <summary>
        /// Only an ObjectsMetaData value passes the cast.
        /// </summary>
        private void SetMetaData(Object instance, Object value)
        {
            (instance as GameScene).MetaData = (ObjectsMetaData)value;
        }
        /// <summary>
        /// Returns Id as Object.
        /// </summary>
        private Object GetId(Object instance)
        {
            return (instance as GameScene).Id;
        }
        /// <summary>
        /// The setter does not check for empty or duplicate identifiers.
        /// </summary>
        private void SetId(Object instance, Object value)
        {
            (instance as GameScene).Id = (string)value;
        }
        /// <summary>
        /// Returns Name as Object.
        /// </summary>
        private Object GetName(Object instance)
        {
            return (instance as GameScene).Name;
        }
        /// <summary>
        /// Assigns Name exactly as given, with no trimming or uniqueness check.
        /// </summary>
        private void SetName(Object instance, Object value)
        {
            (instance as GameScene).Name = (string)value;
        }
    }
}
