/*
 * Lets code that only holds object references read and write each named member of a
 * SahredEventsScene by direct member access, with no reflection lookup at call time. The
 * constructor registers 87 entries through AddAccessor, and each entry pairs a member name with
 * one getter and one setter defined below. Every getter and setter takes the target as object,
 * narrows it with an as-cast to SahredEventsScene, then casts that to the type the member is
 * reached through (GameScene, BasicScene, BasicSceneObject or BasicObject) before reading or
 * assigning. Getters hand values back as object, so bool, float and int values come back boxed.
 * Setters cast the incoming object to the member's exact declared type. The class declares no
 * fields, so anything it keeps lives in what the base receives from AddAccessor.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Derives from ReflectionAccessors, and AddAccessor is the only base member used here. Every
    /// method below is private, so code outside this class can reach one only through a delegate
    /// created in the constructor.
    /// </summary>
    public class AccessorsRenriNexObjectsModelsScenesSahredEventsScene : ReflectionAccessors
    {
        public AccessorsRenriNexObjectsModelsScenesSahredEventsScene()
        {
            // Each call passes three things that must stay in step: a key spelled exactly like the
            // member, the getter that reads that member, and the setter that writes it. If a key
            // is renamed without its methods, the key no longer describes the member those methods
            // touch. EventBusData is reached through GameScene, like the run from
            // PostProcessEnabled to Tonemap further down.
            AddAccessor(@"EventBusData", @GetEventBusData, @SetEventBusData);
            // From Groups through PrefabsUsage the members are reached through BasicScene.
            AddAccessor(@"Groups", @GetGroups, @SetGroups);
            AddAccessor(@"IsSelected", @GetIsSelected, @SetIsSelected);
            AddAccessor(@"Layers", @GetLayers, @SetLayers);
            AddAccessor(@"AtlasMap", @GetAtlasMap, @SetAtlasMap);
            AddAccessor(@"PrefabsUsage", @GetPrefabsUsage, @SetPrefabsUsage);
            // Components and ComponentsGroups are reached through BasicSceneObject. So are
            // Behavior, BehaviorOptions, NativeDataModel and EnableBehavior near the end of the
            // list.
            AddAccessor(@"Components", @GetComponents, @SetComponents);
            AddAccessor(@"ComponentsGroups", @GetComponentsGroups, @SetComponentsGroups);
            // PostProcessEnabled through Tonemap form one unbroken run of GameScene members: the
            // bloom, refraction, vignetting and color-correction values, then the Background and
            // Tonemap images.
            AddAccessor(@"PostProcessEnabled", @GetPostProcessEnabled, @SetPostProcessEnabled);
            AddAccessor(@"BloomThreshold", @GetBloomThreshold, @SetBloomThreshold);
            AddAccessor(@"BloomAlpha", @GetBloomAlpha, @SetBloomAlpha);
            AddAccessor(@"EnableRefraction", @GetEnableRefraction, @SetEnableRefraction);
            AddAccessor(@"RefractionScale", @GetRefractionScale, @SetRefractionScale);
            AddAccessor(@"RefractionVelocityX", @GetRefractionVelocityX, @SetRefractionVelocityX);
            AddAccessor(@"RefractionVelocityY", @GetRefractionVelocityY, @SetRefractionVelocityY);
            AddAccessor(@"EnableVignetting", @GetEnableVignetting, @SetEnableVignetting);
            // The three radii and the three colors that follow are separate entries, so reading or
            // writing one never touches the others.
            AddAccessor(@"VignettingR0", @GetVignettingR0, @SetVignettingR0);
            AddAccessor(@"VignettingR1", @GetVignettingR1, @SetVignettingR1);
            AddAccessor(@"VignettingR2", @GetVignettingR2, @SetVignettingR2);
            AddAccessor(@"VignettingColor0", @GetVignettingColor0, @SetVignettingColor0);
            AddAccessor(@"VignettingColor1", @GetVignettingColor1, @SetVignettingColor1);
            AddAccessor(@"VignettingColor2", @GetVignettingColor2, @SetVignettingColor2);
            AddAccessor(@"UseColorCorrection", @GetUseColorCorrection, @SetUseColorCorrection);
            AddAccessor(@"ColorCorrectionRotation", @GetColorCorrectionRotation, @SetColorCorrectionRotation);
            AddAccessor(@"ColorCorrectionScaleX", @GetColorCorrectionScaleX, @SetColorCorrectionScaleX);
            AddAccessor(@"ColorCorrectionScaleY", @GetColorCorrectionScaleY, @SetColorCorrectionScaleY);
            AddAccessor(@"ColorCorrectionOffsetY", @GetColorCorrectionOffsetY, @SetColorCorrectionOffsetY);
            AddAccessor(@"Background", @GetBackground, @SetBackground);
            AddAccessor(@"Tonemap", @GetTonemap, @SetTonemap);
            // SafeZoneLeft starts the longest unbroken run of BasicScene members, which continues
            // through ControlUniqueNames.
            AddAccessor(@"SafeZoneLeft", @GetSafeZoneLeft, @SetSafeZoneLeft);
            AddAccessor(@"SafeZoneRight", @GetSafeZoneRight, @SetSafeZoneRight);
            AddAccessor(@"ViewPortWidth", @GetViewPortWidth, @SetViewPortWidth);
            AddAccessor(@"ViewPortHeight", @GetViewPortHeight, @SetViewPortHeight);
            AddAccessor(@"BehavioursUpdateMode", @GetBehavioursUpdateMode, @SetBehavioursUpdateMode);
            AddAccessor(@"Bundle", @GetBundle, @SetBundle);
            AddAccessor(@"Resources", @GetResources, @SetResources);
            AddAccessor(@"OverrideGravity", @GetOverrideGravity, @SetOverrideGravity);
            AddAccessor(@"Gravity", @GetGravity, @SetGravity);
            AddAccessor(@"AtlasName", @GetAtlasName, @SetAtlasName);
            AddAccessor(@"Expanded", @GetExpanded, @SetExpanded);
            AddAccessor(@"Visible", @GetVisible, @SetVisible);
            AddAccessor(@"Locked", @GetLocked, @SetLocked);
            // GamepadKeyPressed through EndMoveRight, plus Initialized, Loaded and UpdateFrame,
            // all hold values of type Event. Their setters therefore reject any other type with
            // InvalidCastException.
            AddAccessor(@"GamepadKeyPressed", @GetGamepadKeyPressed, @SetGamepadKeyPressed);
            AddAccessor(@"GamepadKeyReleased", @GetGamepadKeyReleased, @SetGamepadKeyReleased);
            AddAccessor(@"BackPressed", @GetBackPressed, @SetBackPressed);
            AddAccessor(@"GameSuspend", @GetGameSuspend, @SetGameSuspend);
            AddAccessor(@"GameResume", @GetGameResume, @SetGameResume);
            AddAccessor(@"StartTalk", @GetStartTalk, @SetStartTalk);
            AddAccessor(@"EndTalk", @GetEndTalk, @SetEndTalk);
            // The twelve movement entries come in groups of three per direction (Start, Hold,
            // End), and the directions run left, top, bottom, right. Each is its own Event member
            // with its own pair of methods.
            AddAccessor(@"StartMoveLeft", @GetStartMoveLeft, @SetStartMoveLeft);
            AddAccessor(@"HoldMoveLeft", @GetHoldMoveLeft, @SetHoldMoveLeft);
            AddAccessor(@"EndMoveLeft", @GetEndMoveLeft, @SetEndMoveLeft);
            AddAccessor(@"StartMoveTop", @GetStartMoveTop, @SetStartMoveTop);
            AddAccessor(@"HoldMoveTop", @GetHoldMoveTop, @SetHoldMoveTop);
            AddAccessor(@"EndMoveTop", @GetEndMoveTop, @SetEndMoveTop);
            AddAccessor(@"StartMoveBottom", @GetStartMoveBottom, @SetStartMoveBottom);
            AddAccessor(@"HoldMoveBottom", @GetHoldMoveBottom, @SetHoldMoveBottom);
            AddAccessor(@"EndMoveBottom", @GetEndMoveBottom, @SetEndMoveBottom);
            AddAccessor(@"StartMoveRight", @GetStartMoveRight, @SetStartMoveRight);
            AddAccessor(@"HoldMoveRight", @GetHoldMoveRight, @SetHoldMoveRight);
            AddAccessor(@"EndMoveRight", @GetEndMoveRight, @SetEndMoveRight);
            AddAccessor(@"FindInsidePrefabs", @GetFindInsidePrefabs, @SetFindInsidePrefabs);
            AddAccessor(@"SelectedLayer", @GetSelectedLayer, @SetSelectedLayer);
            AddAccessor(@"Initialized", @GetInitialized, @SetInitialized);
            AddAccessor(@"Loaded", @GetLoaded, @SetLoaded);
            AddAccessor(@"Camera", @GetCamera, @SetCamera);
            AddAccessor(@"AllowMultimpleScriptsInstances", @GetAllowMultimpleScriptsInstances, @SetAllowMultimpleScriptsInstances);
            AddAccessor(@"VariablesList", @GetVariablesList, @SetVariablesList);
            AddAccessor(@"UpdateFrame", @GetUpdateFrame, @SetUpdateFrame);
            AddAccessor(@"AmbientColor", @GetAmbientColor, @SetAmbientColor);
            AddAccessor(@"FogColor", @GetFogColor, @SetFogColor);
            AddAccessor(@"FogStart", @GetFogStart, @SetFogStart);
            AddAccessor(@"FogDensity", @GetFogDensity, @SetFogDensity);
            AddAccessor(@"FogScale", @GetFogScale, @SetFogScale);
            AddAccessor(@"EnableFog", @GetEnableFog, @SetEnableFog);
            // FrameId is the only Int32 member in this list, and LastUpdateTime, right after it,
            // is a Single.
            AddAccessor(@"FrameId", @GetFrameId, @SetFrameId);
            AddAccessor(@"LastUpdateTime", @GetLastUpdateTime, @SetLastUpdateTime);
            AddAccessor(@"BackgroundColor", @GetBackgroundColor, @SetBackgroundColor);
            AddAccessor(@"IgnoreStaticPhysics", @GetIgnoreStaticPhysics, @SetIgnoreStaticPhysics);
            AddAccessor(@"ControlUniqueNames", @GetControlUniqueNames, @SetControlUniqueNames);
            // Behavior is a string member and BehaviorOptions is a separate object member, so
            // assigning one leaves the other as it was.
            AddAccessor(@"Behavior", @GetBehavior, @SetBehavior);
            AddAccessor(@"BehaviorOptions", @GetBehaviorOptions, @SetBehaviorOptions);
            AddAccessor(@"NativeDataModel", @GetNativeDataModel, @SetNativeDataModel);
            AddAccessor(@"EnableBehavior", @GetEnableBehavior, @SetEnableBehavior);
            // MetaData, Id and Name close the list and are reached through BasicObject.
            AddAccessor(@"MetaData", @GetMetaData, @SetMetaData);
            AddAccessor(@"Id", @GetId, @SetId);
            AddAccessor(@"Name", @GetName, @SetName);
        }

        /// <summary>
        /// Every getter follows this shape. The as-cast turns an argument that is not a
        /// SahredEventsScene, or a null one, into null. The explicit cast keeps that null, and
        /// reading the member then throws NullReferenceException. A wrong argument therefore
        /// surfaces as NullReferenceException, not InvalidCastException.
        /// </summary>
        private object GetEventBusData(object instance)
        {
            // The EventBus comes back typed as object, so a caller must cast it back to EventBus
            // before using its members.
            return ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).EventBusData;
        }

        /// <summary>
        /// A cast from object allows no numeric or user-defined conversion. The value must already
        /// be an EventBus, or a type that converts to it by reference, or InvalidCastException is
        /// thrown.
        /// </summary>
        private void SetEventBusData(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).EventBusData = (global::RenriNex.Objects.Models.Scenes.EventBus)value;
        }

        /// <summary>
        /// Reads Groups through BasicScene. The caller receives the List&lt;Group&gt; as a plain
        /// object.
        /// </summary>
        private object GetGroups(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).Groups;
        }

        /// <summary>
        /// A subclass of List&lt;Group&gt; passes this cast, because it converts by reference. A
        /// List&lt;object&gt; holding only Group items is rejected, because generic lists do not
        /// convert between element types.
        /// </summary>
        private void SetGroups(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).Groups = (global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Group>)value;
        }

        /// <summary>
        /// IsSelected is a bool, so each call returns a freshly boxed value. Two reads of the same
        /// true value are separate objects, and comparing them with == on object tests references
        /// and gives false; use Equals or unbox first.
        /// </summary>
        private object GetIsSelected(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).IsSelected;
        }

        /// <summary>
        /// Unboxing to Boolean is strict. A null value throws NullReferenceException, and a boxed
        /// int 1 throws InvalidCastException rather than being read as true.
        /// </summary>
        private void SetIsSelected(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).IsSelected = (global::System.Boolean)value;
        }

        /// <summary>
        /// Returns the whole Layers list as object. SelectedLayer further down is a separate single
        /// Layer member and is not derived from this list here.
        /// </summary>
        private object GetLayers(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).Layers;
        }

        /// <summary>
        /// Needs a List&lt;Layer&gt; or a subclass of it. An array Layer[] is rejected even though
        /// it holds the same items.
        /// </summary>
        private void SetLayers(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).Layers = (global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Layer>)value;
        }

        /// <summary>
        /// AtlasMap is typed SceneAtlasMap, and AtlasName near the end is an unrelated string
        /// member with its own accessor pair.
        /// </summary>
        private object GetAtlasMap(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).AtlasMap;
        }

        /// <summary>
        /// The value must be a SceneAtlasMap or convert to it by reference. Nothing here builds one
        /// from AtlasName.
        /// </summary>
        private void SetAtlasMap(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).AtlasMap = (global::RenriNex.Objects.Models.Scenes.SceneAtlasMap)value;
        }

        /// <summary>
        /// PrefabsUsage is a string array and is returned without conversion to any other
        /// collection type.
        /// </summary>
        private object GetPrefabsUsage(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).PrefabsUsage;
        }

        /// <summary>
        /// Array covariance runs only one way. A string[] can be passed as object, but an object[]
        /// that happens to contain only strings is not a string[], and this cast throws
        /// InvalidCastException for it.
        /// </summary>
        private void SetPrefabsUsage(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).PrefabsUsage = (global::System.String[])value;
        }

        /// <summary>
        /// Components is reached through BasicSceneObject, not BasicScene. The as-cast still
        /// narrows to SahredEventsScene first.
        /// </summary>
        private object GetComponents(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).Components;
        }

        /// <summary>
        /// Needs exactly a List&lt;ObjectComponent&gt; or a subclass of it. A list of a type
        /// derived from ObjectComponent is a different generic type and fails the cast.
        /// </summary>
        private void SetComponents(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).Components = (global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Components.ObjectComponent>)value;
        }

        /// <summary>
        /// ComponentsGroups is a dictionary keyed by string and is handed back as object.
        /// </summary>
        private object GetComponentsGroups(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).ComponentsGroups;
        }

        /// <summary>
        /// The dictionary's key comparer is not part of its type. A Dictionary&lt;string,
        /// ComponentsGroup&gt; built with a case-insensitive comparer therefore passes this cast
        /// just like one built with the default comparer.
        /// </summary>
        private void SetComponentsGroups(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).ComponentsGroups = (global::System.Collections.Generic.Dictionary<global::System.String, global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value;
        }

        /// <summary>
        /// PostProcessEnabled is the first of the GameScene flags; it comes back boxed like every
        /// bool here.
        /// </summary>
        private object GetPostProcessEnabled(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).PostProcessEnabled;
        }

        /// <summary>
        /// Takes only a boxed bool; a string such as "true" is not parsed and throws
        /// InvalidCastException.
        /// </summary>
        private void SetPostProcessEnabled(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).PostProcessEnabled = (global::System.Boolean)value;
        }

        /// <summary>
        /// BloomThreshold is a Single; the getter returns it boxed as float, not widened to double.
        /// </summary>
        private object GetBloomThreshold(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).BloomThreshold;
        }

        /// <summary>
        /// A bare literal 0.5 in C# is a double, so passing it boxed throws InvalidCastException.
        /// Pass 0.5f, or a float variable, so the box holds a Single.
        /// </summary>
        private void SetBloomThreshold(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).BloomThreshold = (global::System.Single)value;
        }

        /// <summary>
        /// Same read pattern as BloomThreshold, on the separate BloomAlpha member.
        /// </summary>
        private object GetBloomAlpha(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).BloomAlpha;
        }

        /// <summary>
        /// Like every Single setter, this accepts only a boxed float. A boxed int 1 fails even
        /// though 1 is exactly representable.
        /// </summary>
        private void SetBloomAlpha(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).BloomAlpha = (global::System.Single)value;
        }

        /// <summary>
        /// EnableRefraction is read as its own bool. This getter does not combine it with
        /// PostProcessEnabled.
        /// </summary>
        private object GetEnableRefraction(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).EnableRefraction;
        }

        /// <summary>
        /// Writes only EnableRefraction. RefractionScale and the two velocity members below keep
        /// their values.
        /// </summary>
        private void SetEnableRefraction(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).EnableRefraction = (global::System.Boolean)value;
        }

        /// <summary>
        /// RefractionScale is returned boxed as a Single.
        /// </summary>
        private object GetRefractionScale(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).RefractionScale;
        }

        /// <summary>
        /// Accepts a boxed float only; null throws NullReferenceException during unboxing.
        /// </summary>
        private void SetRefractionScale(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).RefractionScale = (global::System.Single)value;
        }

        /// <summary>
        /// X and Y velocity are separate members with separate accessors; reading one gives no part
        /// of the other.
        /// </summary>
        private object GetRefractionVelocityX(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).RefractionVelocityX;
        }

        /// <summary>
        /// Writes only the X component; to change both directions, call this and
        /// SetRefractionVelocityY.
        /// </summary>
        private void SetRefractionVelocityX(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).RefractionVelocityX = (global::System.Single)value;
        }

        /// <summary>
        /// Y counterpart of GetRefractionVelocityX, returned boxed as float.
        /// </summary>
        private object GetRefractionVelocityY(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).RefractionVelocityY;
        }

        /// <summary>
        /// Same unboxing rule as the X setter: only a boxed Single is accepted.
        /// </summary>
        private void SetRefractionVelocityY(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).RefractionVelocityY = (global::System.Single)value;
        }

        /// <summary>
        /// EnableVignetting comes back as a boxed bool, independent of the three radii below.
        /// </summary>
        private object GetEnableVignetting(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).EnableVignetting;
        }

        /// <summary>
        /// Writes the flag alone; the radii and colors are untouched.
        /// </summary>
        private void SetEnableVignetting(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).EnableVignetting = (global::System.Boolean)value;
        }

        /// <summary>
        /// VignettingR0 is a Single, returned boxed.
        /// </summary>
        private object GetVignettingR0(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).VignettingR0;
        }

        /// <summary>
        /// A boxed double such as 0.25 throws InvalidCastException here; 0.25f works.
        /// </summary>
        private void SetVignettingR0(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).VignettingR0 = (global::System.Single)value;
        }

        /// <summary>
        /// Same pattern as GetVignettingR0 for the second radius.
        /// </summary>
        private object GetVignettingR1(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).VignettingR1;
        }

        /// <summary>
        /// Sets only VignettingR1.
        /// </summary>
        private void SetVignettingR1(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).VignettingR1 = (global::System.Single)value;
        }

        /// <summary>
        /// Third radius, read through GameScene like the other two.
        /// </summary>
        private object GetVignettingR2(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).VignettingR2;
        }

        /// <summary>
        /// Sets only VignettingR2 and accepts only a boxed float.
        /// </summary>
        private void SetVignettingR2(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).VignettingR2 = (global::System.Single)value;
        }

        /// <summary>
        /// VignettingColor0 is typed RenriNex.Mathematics.Color; the getter passes it back as
        /// object without conversion.
        /// </summary>
        private object GetVignettingColor0(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).VignettingColor0;
        }

        /// <summary>
        /// The value must already be a RenriNex.Mathematics.Color. A color type from another
        /// library with the same name is a different type and fails the cast.
        /// </summary>
        private void SetVignettingColor0(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).VignettingColor0 = (global::RenriNex.Mathematics.Color)value;
        }

        /// <summary>
        /// Second vignetting color, same type and read pattern as VignettingColor0.
        /// </summary>
        private object GetVignettingColor1(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).VignettingColor1;
        }

        /// <summary>
        /// Writes only VignettingColor1.
        /// </summary>
        private void SetVignettingColor1(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).VignettingColor1 = (global::RenriNex.Mathematics.Color)value;
        }

        /// <summary>
        /// Third vignetting color.
        /// </summary>
        private object GetVignettingColor2(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).VignettingColor2;
        }

        /// <summary>
        /// Writes only VignettingColor2.
        /// </summary>
        private void SetVignettingColor2(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).VignettingColor2 = (global::RenriNex.Mathematics.Color)value;
        }

        /// <summary>
        /// UseColorCorrection is a bool, returned boxed.
        /// </summary>
        private object GetUseColorCorrection(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).UseColorCorrection;
        }

        /// <summary>
        /// Writes only the flag; the rotation, scale and offset values below keep their values.
        /// </summary>
        private void SetUseColorCorrection(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).UseColorCorrection = (global::System.Boolean)value;
        }

        /// <summary>
        /// ColorCorrectionRotation is a Single, returned boxed.
        /// </summary>
        private object GetColorCorrectionRotation(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).ColorCorrectionRotation;
        }

        /// <summary>
        /// Accepts only a boxed float; the value is stored as given, with no range check in this
        /// method.
        /// </summary>
        private void SetColorCorrectionRotation(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).ColorCorrectionRotation = (global::System.Single)value;
        }

        /// <summary>
        /// ColorCorrectionScaleX is a Single with its own accessor, separate from ScaleY.
        /// </summary>
        private object GetColorCorrectionScaleX(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).ColorCorrectionScaleX;
        }

        /// <summary>
        /// Writes only the X scale.
        /// </summary>
        private void SetColorCorrectionScaleX(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).ColorCorrectionScaleX = (global::System.Single)value;
        }

        /// <summary>
        /// Y counterpart of GetColorCorrectionScaleX.
        /// </summary>
        private object GetColorCorrectionScaleY(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).ColorCorrectionScaleY;
        }

        /// <summary>
        /// Writes only the Y scale.
        /// </summary>
        private void SetColorCorrectionScaleY(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).ColorCorrectionScaleY = (global::System.Single)value;
        }

        /// <summary>
        /// Only the Y offset has an entry in this list; there is no OffsetX accessor here.
        /// </summary>
        private object GetColorCorrectionOffsetY(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).ColorCorrectionOffsetY;
        }

        /// <summary>
        /// Writes the Y offset as a Single.
        /// </summary>
        private void SetColorCorrectionOffsetY(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).ColorCorrectionOffsetY = (global::System.Single)value;
        }

        /// <summary>
        /// Background is a ResourceImage member reached through GameScene, unrelated to the
        /// BackgroundColor member read through BasicScene.
        /// </summary>
        private object GetBackground(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).Background;
        }

        /// <summary>
        /// Needs a ResourceImage, or a type that converts to it by reference.
        /// </summary>
        private void SetBackground(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).Background = (global::RenriNex.Objects.Models.Resources.ResourceImage)value;
        }

        /// <summary>
        /// Tonemap has the same declared type as Background but is a separate member.
        /// </summary>
        private object GetTonemap(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).Tonemap;
        }

        /// <summary>
        /// Accepts the same kinds of value as SetBackground, but assigns Tonemap only.
        /// </summary>
        private void SetTonemap(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.GameScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).Tonemap = (global::RenriNex.Objects.Models.Resources.ResourceImage)value;
        }

        /// <summary>
        /// From SafeZoneLeft on, members are reached through BasicScene again.
        /// </summary>
        private object GetSafeZoneLeft(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).SafeZoneLeft;
        }

        /// <summary>
        /// Stores a boxed float into SafeZoneLeft; SafeZoneRight is set separately.
        /// </summary>
        private void SetSafeZoneLeft(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).SafeZoneLeft = (global::System.Single)value;
        }

        /// <summary>
        /// Right counterpart of GetSafeZoneLeft.
        /// </summary>
        private object GetSafeZoneRight(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).SafeZoneRight;
        }

        /// <summary>
        /// Writes only SafeZoneRight.
        /// </summary>
        private void SetSafeZoneRight(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).SafeZoneRight = (global::System.Single)value;
        }

        /// <summary>
        /// ViewPortWidth is a Single, returned boxed.
        /// </summary>
        private object GetViewPortWidth(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).ViewPortWidth;
        }

        /// <summary>
        /// A boxed int such as 1920 fails here; pass 1920f.
        /// </summary>
        private void SetViewPortWidth(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).ViewPortWidth = (global::System.Single)value;
        }

        /// <summary>
        /// Height counterpart of GetViewPortWidth.
        /// </summary>
        private object GetViewPortHeight(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).ViewPortHeight;
        }

        /// <summary>
        /// Writes only ViewPortHeight, with the same float-only rule.
        /// </summary>
        private void SetViewPortHeight(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).ViewPortHeight = (global::System.Single)value;
        }

        /// <summary>
        /// Returns the BehavioursUpdateMode value typed as object.
        /// </summary>
        private object GetBehavioursUpdateMode(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).BehavioursUpdateMode;
        }

        /// <summary>
        /// The cast target is the BehavioursUpdateMode type from the Scenes namespace. The value
        /// must already be of that type or be accepted by the cast to it.
        /// </summary>
        private void SetBehavioursUpdateMode(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).BehavioursUpdateMode = (global::RenriNex.Objects.Models.Scenes.BehavioursUpdateMode)value;
        }

        /// <summary>
        /// Bundle is a string; a null stored there comes back as null.
        /// </summary>
        private object GetBundle(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).Bundle;
        }

        /// <summary>
        /// Casting null to string yields null, so a null value reaches the property unchanged.
        /// </summary>
        private void SetBundle(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).Bundle = (global::System.String)value;
        }

        /// <summary>
        /// Resources is a string array, like PrefabsUsage, and is handed back as object.
        /// </summary>
        private object GetResources(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).Resources;
        }

        /// <summary>
        /// Same covariance rule as SetPrefabsUsage: an object[] of strings is rejected.
        /// </summary>
        private void SetResources(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).Resources = (global::System.String[])value;
        }

        /// <summary>
        /// OverrideGravity and Gravity are two independent accessors.
        /// </summary>
        private object GetOverrideGravity(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).OverrideGravity;
        }

        /// <summary>
        /// Setting the flag does not change the Gravity value.
        /// </summary>
        private void SetOverrideGravity(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).OverrideGravity = (global::System.Boolean)value;
        }

        /// <summary>
        /// Gravity is a single Single value, returned boxed.
        /// </summary>
        private object GetGravity(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).Gravity;
        }

        /// <summary>
        /// Writes Gravity only; OverrideGravity keeps its value.
        /// </summary>
        private void SetGravity(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).Gravity = (global::System.Single)value;
        }

        /// <summary>
        /// AtlasName is a string, separate from the AtlasMap member above.
        /// </summary>
        private object GetAtlasName(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).AtlasName;
        }

        /// <summary>
        /// A null passes the string cast and reaches the property.
        /// </summary>
        private void SetAtlasName(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).AtlasName = (global::System.String)value;
        }

        /// <summary>
        /// Expanded is a bool and comes back boxed.
        /// </summary>
        private object GetExpanded(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).Expanded;
        }

        /// <summary>
        /// Only a boxed bool is accepted.
        /// </summary>
        private void SetExpanded(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).Expanded = (global::System.Boolean)value;
        }

        /// <summary>
        /// Visible is read independently of Locked and Expanded.
        /// </summary>
        private object GetVisible(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).Visible;
        }

        /// <summary>
        /// Writes Visible only.
        /// </summary>
        private void SetVisible(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).Visible = (global::System.Boolean)value;
        }

        /// <summary>
        /// Locked is a boxed bool, like the neighbouring flags.
        /// </summary>
        private object GetLocked(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).Locked;
        }

        /// <summary>
        /// Writes Locked only.
        /// </summary>
        private void SetLocked(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).Locked = (global::System.Boolean)value;
        }

        /// <summary>
        /// GamepadKeyPressed holds an Event, returned as object.
        /// </summary>
        private object GetGamepadKeyPressed(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).GamepadKeyPressed;
        }

        /// <summary>
        /// Needs an Event. A delegate or a method group is a different type and throws
        /// InvalidCastException.
        /// </summary>
        private void SetGamepadKeyPressed(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).GamepadKeyPressed = (global::RenriNex.Objects.Models.Events.Event)value;
        }

        /// <summary>
        /// Released counterpart of GetGamepadKeyPressed, a separate Event member.
        /// </summary>
        private object GetGamepadKeyReleased(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).GamepadKeyReleased;
        }

        /// <summary>
        /// Writes only GamepadKeyReleased.
        /// </summary>
        private void SetGamepadKeyReleased(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).GamepadKeyReleased = (global::RenriNex.Objects.Models.Events.Event)value;
        }

        /// <summary>
        /// BackPressed is an Event member.
        /// </summary>
        private object GetBackPressed(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).BackPressed;
        }

        /// <summary>
        /// Assigns the given Event to BackPressed.
        /// </summary>
        private void SetBackPressed(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).BackPressed = (global::RenriNex.Objects.Models.Events.Event)value;
        }

        /// <summary>
        /// GameSuspend and GameResume are separate Event members with their own accessors.
        /// </summary>
        private object GetGameSuspend(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).GameSuspend;
        }

        /// <summary>
        /// Writes only GameSuspend.
        /// </summary>
        private void SetGameSuspend(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).GameSuspend = (global::RenriNex.Objects.Models.Events.Event)value;
        }

        /// <summary>
        /// Resume counterpart of GetGameSuspend.
        /// </summary>
        private object GetGameResume(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).GameResume;
        }

        /// <summary>
        /// Writes only GameResume.
        /// </summary>
        private void SetGameResume(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).GameResume = (global::RenriNex.Objects.Models.Events.Event)value;
        }

        /// <summary>
        /// StartTalk and EndTalk are separate Event members.
        /// </summary>
        private object GetStartTalk(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).StartTalk;
        }

        /// <summary>
        /// Writes only StartTalk.
        /// </summary>
        private void SetStartTalk(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).StartTalk = (global::RenriNex.Objects.Models.Events.Event)value;
        }

        /// <summary>
        /// End counterpart of GetStartTalk.
        /// </summary>
        private object GetEndTalk(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).EndTalk;
        }

        /// <summary>
        /// Writes only EndTalk.
        /// </summary>
        private void SetEndTalk(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).EndTalk = (global::RenriNex.Objects.Models.Events.Event)value;
        }

        /// <summary>
        /// First of the twelve movement getters. Each returns one Event member and nothing else.
        /// </summary>
        private object GetStartMoveLeft(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).StartMoveLeft;
        }

        /// <summary>
        /// Writes only StartMoveLeft; the Hold and End members for the same direction keep their
        /// values.
        /// </summary>
        private void SetStartMoveLeft(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).StartMoveLeft = (global::RenriNex.Objects.Models.Events.Event)value;
        }

        /// <summary>
        /// Hold member for the left direction.
        /// </summary>
        private object GetHoldMoveLeft(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).HoldMoveLeft;
        }

        /// <summary>
        /// Writes only HoldMoveLeft.
        /// </summary>
        private void SetHoldMoveLeft(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).HoldMoveLeft = (global::RenriNex.Objects.Models.Events.Event)value;
        }

        /// <summary>
        /// End member for the left direction.
        /// </summary>
        private object GetEndMoveLeft(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).EndMoveLeft;
        }

        /// <summary>
        /// Writes only EndMoveLeft.
        /// </summary>
        private void SetEndMoveLeft(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).EndMoveLeft = (global::RenriNex.Objects.Models.Events.Event)value;
        }

        /// <summary>
        /// Start member for the top direction.
        /// </summary>
        private object GetStartMoveTop(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).StartMoveTop;
        }

        /// <summary>
        /// Writes only StartMoveTop.
        /// </summary>
        private void SetStartMoveTop(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).StartMoveTop = (global::RenriNex.Objects.Models.Events.Event)value;
        }

        /// <summary>
        /// Hold member for the top direction.
        /// </summary>
        private object GetHoldMoveTop(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).HoldMoveTop;
        }

        /// <summary>
        /// Writes only HoldMoveTop.
        /// </summary>
        private void SetHoldMoveTop(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).HoldMoveTop = (global::RenriNex.Objects.Models.Events.Event)value;
        }

        /// <summary>
        /// End member for the top direction.
        /// </summary>
        private object GetEndMoveTop(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).EndMoveTop;
        }

        /// <summary>
        /// Writes only EndMoveTop.
        /// </summary>
        private void SetEndMoveTop(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).EndMoveTop = (global::RenriNex.Objects.Models.Events.Event)value;
        }

        /// <summary>
        /// Start member for the bottom direction.
        /// </summary>
        private object GetStartMoveBottom(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).StartMoveBottom;
        }

        /// <summary>
        /// Writes only StartMoveBottom.
        /// </summary>
        private void SetStartMoveBottom(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).StartMoveBottom = (global::RenriNex.Objects.Models.Events.Event)value;
        }

        /// <summary>
        /// Hold member for the bottom direction.
        /// </summary>
        private object GetHoldMoveBottom(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).HoldMoveBottom;
        }

        /// <summary>
        /// Writes only HoldMoveBottom.
        /// </summary>
        private void SetHoldMoveBottom(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).HoldMoveBottom = (global::RenriNex.Objects.Models.Events.Event)value;
        }

        /// <summary>
        /// End member for the bottom direction.
        /// </summary>
        private object GetEndMoveBottom(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).EndMoveBottom;
        }

        /// <summary>
        /// Writes only EndMoveBottom.
        /// </summary>
        private void SetEndMoveBottom(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).EndMoveBottom = (global::RenriNex.Objects.Models.Events.Event)value;
        }

        /// <summary>
        /// Start member for the right direction.
        /// </summary>
        private object GetStartMoveRight(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).StartMoveRight;
        }

        /// <summary>
        /// Writes only StartMoveRight.
        /// </summary>
        private void SetStartMoveRight(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).StartMoveRight = (global::RenriNex.Objects.Models.Events.Event)value;
        }

        /// <summary>
        /// Hold member for the right direction.
        /// </summary>
        private object GetHoldMoveRight(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).HoldMoveRight;
        }

        /// <summary>
        /// Writes only HoldMoveRight.
        /// </summary>
        private void SetHoldMoveRight(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).HoldMoveRight = (global::RenriNex.Objects.Models.Events.Event)value;
        }

        /// <summary>
        /// End member for the right direction, the last of the movement getters.
        /// </summary>
        private object GetEndMoveRight(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).EndMoveRight;
        }

        /// <summary>
        /// Writes only EndMoveRight.
        /// </summary>
        private void SetEndMoveRight(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).EndMoveRight = (global::RenriNex.Objects.Models.Events.Event)value;
        }

        /// <summary>
        /// FindInsidePrefabs is a bool, returned boxed.
        /// </summary>
        private object GetFindInsidePrefabs(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).FindInsidePrefabs;
        }

        /// <summary>
        /// Only a boxed bool is accepted.
        /// </summary>
        private void SetFindInsidePrefabs(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).FindInsidePrefabs = (global::System.Boolean)value;
        }

        /// <summary>
        /// SelectedLayer is a single Layer, not an index into Layers.
        /// </summary>
        private object GetSelectedLayer(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).SelectedLayer;
        }

        /// <summary>
        /// The value must be a Layer. Nothing here checks that it belongs to the Layers list.
        /// </summary>
        private void SetSelectedLayer(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).SelectedLayer = (global::RenriNex.Objects.Models.Layer)value;
        }

        /// <summary>
        /// Initialized holds an Event, not a bool, so its result must be cast to Event.
        /// </summary>
        private object GetInitialized(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).Initialized;
        }

        /// <summary>
        /// Passing a boxed bool true throws InvalidCastException, because the member's type is
        /// Event.
        /// </summary>
        private void SetInitialized(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).Initialized = (global::RenriNex.Objects.Models.Events.Event)value;
        }

        /// <summary>
        /// Loaded is also an Event member, like Initialized.
        /// </summary>
        private object GetLoaded(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).Loaded;
        }

        /// <summary>
        /// Writes only Loaded.
        /// </summary>
        private void SetLoaded(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).Loaded = (global::RenriNex.Objects.Models.Events.Event)value;
        }

        /// <summary>
        /// Camera is typed as the Camera entity class and is returned as object.
        /// </summary>
        private object GetCamera(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).Camera;
        }

        /// <summary>
        /// Needs a RenriNex.Objects.Models.Entities.Camera, or a type that converts to it by
        /// reference.
        /// </summary>
        private void SetCamera(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).Camera = (global::RenriNex.Objects.Models.Entities.Camera)value;
        }

        /// <summary>
        /// Reads the member under its name exactly as declared; the key in the constructor uses the
        /// same spelling.
        /// </summary>
        private object GetAllowMultimpleScriptsInstances(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).AllowMultimpleScriptsInstances;
        }

        /// <summary>
        /// Only a boxed bool is accepted.
        /// </summary>
        private void SetAllowMultimpleScriptsInstances(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).AllowMultimpleScriptsInstances = (global::System.Boolean)value;
        }

        /// <summary>
        /// VariablesList is a List&lt;SceneVariable&gt;, returned as object.
        /// </summary>
        private object GetVariablesList(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).VariablesList;
        }

        /// <summary>
        /// Needs a List&lt;SceneVariable&gt; or a subclass of it; an array of SceneVariable fails
        /// the cast.
        /// </summary>
        private void SetVariablesList(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).VariablesList = (global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Scenes.SceneVariable>)value;
        }

        /// <summary>
        /// UpdateFrame is an Event member, read like the input events above.
        /// </summary>
        private object GetUpdateFrame(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).UpdateFrame;
        }

        /// <summary>
        /// Writes only UpdateFrame.
        /// </summary>
        private void SetUpdateFrame(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).UpdateFrame = (global::RenriNex.Objects.Models.Events.Event)value;
        }

        /// <summary>
        /// AmbientColor uses the same Color type as the vignetting colors, but it is reached
        /// through BasicScene.
        /// </summary>
        private object GetAmbientColor(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).AmbientColor;
        }

        /// <summary>
        /// Needs a RenriNex.Mathematics.Color.
        /// </summary>
        private void SetAmbientColor(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).AmbientColor = (global::RenriNex.Mathematics.Color)value;
        }

        /// <summary>
        /// FogColor is one of four fog members, each with its own accessor.
        /// </summary>
        private object GetFogColor(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).FogColor;
        }

        /// <summary>
        /// Writes only FogColor.
        /// </summary>
        private void SetFogColor(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).FogColor = (global::RenriNex.Mathematics.Color)value;
        }

        /// <summary>
        /// FogStart is a Single, returned boxed.
        /// </summary>
        private object GetFogStart(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).FogStart;
        }

        /// <summary>
        /// Accepts only a boxed float; a boxed double throws InvalidCastException.
        /// </summary>
        private void SetFogStart(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).FogStart = (global::System.Single)value;
        }

        /// <summary>
        /// FogDensity is read independently of FogStart and FogScale.
        /// </summary>
        private object GetFogDensity(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).FogDensity;
        }

        /// <summary>
        /// Writes only FogDensity.
        /// </summary>
        private void SetFogDensity(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).FogDensity = (global::System.Single)value;
        }

        /// <summary>
        /// FogScale is a Single, returned boxed.
        /// </summary>
        private object GetFogScale(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).FogScale;
        }

        /// <summary>
        /// Writes only FogScale.
        /// </summary>
        private void SetFogScale(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).FogScale = (global::System.Single)value;
        }

        /// <summary>
        /// EnableFog is a bool and does not change the other fog members.
        /// </summary>
        private object GetEnableFog(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).EnableFog;
        }

        /// <summary>
        /// Writes only the flag.
        /// </summary>
        private void SetEnableFog(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).EnableFog = (global::System.Boolean)value;
        }

        /// <summary>
        /// FrameId is an Int32; the getter returns it boxed as int.
        /// </summary>
        private object GetFrameId(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).FrameId;
        }

        /// <summary>
        /// Unboxing needs exactly an Int32. A boxed int 42 works, but a boxed long 42L or a boxed
        /// short 42 throws InvalidCastException even though the number fits.
        /// </summary>
        private void SetFrameId(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).FrameId = (global::System.Int32)value;
        }

        /// <summary>
        /// LastUpdateTime is a Single, not an Int32 like FrameId.
        /// </summary>
        private object GetLastUpdateTime(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).LastUpdateTime;
        }

        /// <summary>
        /// Accepts only a boxed float.
        /// </summary>
        private void SetLastUpdateTime(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).LastUpdateTime = (global::System.Single)value;
        }

        /// <summary>
        /// BackgroundColor is a Color reached through BasicScene and has nothing to do with the
        /// Background image.
        /// </summary>
        private object GetBackgroundColor(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).BackgroundColor;
        }

        /// <summary>
        /// Needs a RenriNex.Mathematics.Color.
        /// </summary>
        private void SetBackgroundColor(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).BackgroundColor = (global::RenriNex.Mathematics.Color)value;
        }

        /// <summary>
        /// IgnoreStaticPhysics is a boxed bool.
        /// </summary>
        private object GetIgnoreStaticPhysics(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).IgnoreStaticPhysics;
        }

        /// <summary>
        /// Writes only IgnoreStaticPhysics.
        /// </summary>
        private void SetIgnoreStaticPhysics(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).IgnoreStaticPhysics = (global::System.Boolean)value;
        }

        /// <summary>
        /// ControlUniqueNames is the last BasicScene member in this list.
        /// </summary>
        private object GetControlUniqueNames(object instance)
        {
            return ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).ControlUniqueNames;
        }

        /// <summary>
        /// Only a boxed bool is accepted; null throws NullReferenceException.
        /// </summary>
        private void SetControlUniqueNames(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Scenes.BasicScene)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).ControlUniqueNames = (global::System.Boolean)value;
        }

        /// <summary>
        /// Behavior is reached through BasicSceneObject and is a string.
        /// </summary>
        private object GetBehavior(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).Behavior;
        }

        /// <summary>
        /// A null passes the string cast unchanged.
        /// </summary>
        private void SetBehavior(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).Behavior = (global::System.String)value;
        }

        /// <summary>
        /// BehaviorOptions has its own type, separate from the Behavior string.
        /// </summary>
        private object GetBehaviorOptions(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).BehaviorOptions;
        }

        /// <summary>
        /// Needs a BehaviorOptions from the Abstracts namespace.
        /// </summary>
        private void SetBehaviorOptions(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).BehaviorOptions = (global::RenriNex.Objects.Models.Abstracts.BehaviorOptions)value;
        }

        /// <summary>
        /// NativeDataModel is returned as object and must be cast back to ObjectNativeDataModel.
        /// </summary>
        private object GetNativeDataModel(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).NativeDataModel;
        }

        /// <summary>
        /// Needs an ObjectNativeDataModel, or a type that converts to it by reference.
        /// </summary>
        private void SetNativeDataModel(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).NativeDataModel = (global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value;
        }

        /// <summary>
        /// EnableBehavior is a bool, separate from the Behavior string.
        /// </summary>
        private object GetEnableBehavior(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).EnableBehavior;
        }

        /// <summary>
        /// Writes only the flag.
        /// </summary>
        private void SetEnableBehavior(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).EnableBehavior = (global::System.Boolean)value;
        }

        /// <summary>
        /// MetaData is reached through BasicObject, as are Id and Name.
        /// </summary>
        private object GetMetaData(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.BasicObject)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).MetaData;
        }

        /// <summary>
        /// Needs an ObjectsMetaData from the Models namespace.
        /// </summary>
        private void SetMetaData(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.BasicObject)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).MetaData = (global::RenriNex.Objects.Models.ObjectsMetaData)value;
        }

        /// <summary>
        /// Id is a string, returned as object.
        /// </summary>
        private object GetId(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.BasicObject)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).Id;
        }

        /// <summary>
        /// A null passes the string cast; this method does not check that the Id is unique.
        /// </summary>
        private void SetId(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.BasicObject)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).Id = (global::System.String)value;
        }

        /// <summary>
        /// Name is the last getter and follows the same as-cast pattern as every other.
        /// </summary>
        private object GetName(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.BasicObject)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).Name;
        }

        /// <summary>
        /// A null passes the string cast and is assigned unchanged.
        /// </summary>
        private void SetName(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.BasicObject)(instance as global::RenriNex.Objects.Models.Scenes.SahredEventsScene)).Name = (global::System.String)value;
        }
    }
}
