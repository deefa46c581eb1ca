/*
 * Builds a table of named get and set delegates for RenriNex.Objects.Models.Scenes.PrefabScene, so
 * code that works through ReflectionAccessors can read and write the scene's properties by a
 * string key. The constructor is the only member, and it calls AddAccessor once for each property.
 * Each call pairs a key with a getter lambda and a setter lambda. Every lambda first turns the
 * untyped instance into a PrefabScene with the as operator, and every setter then casts the
 * untyped value to the property's declared type. All registrations happen in the constructor, and
 * no other member of this class adds or changes them.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics;

namespace RenriNex.SerializerBooster 
{
    /// <summary>
    /// AddAccessor is called unqualified in the constructor, so it comes from ReflectionAccessors
    /// or one of its bases. This class adds only the registrations, not the storage or lookup of
    /// the delegates.
    /// </summary>
    public class AccessorsRenriNexObjectsModelsScenesPrefabScene : ReflectionAccessors 
    {
        /// <summary>
        /// Each key is a literal that matches the property it reaches, so "Gravity" reaches
        /// PrefabScene.Gravity. The compiler checks the lambdas but not the strings, so renaming a
        /// property means changing both the lambdas and the key, or the key will no longer match
        /// the property's name. Each name occurs once in this constructor.
        /// </summary>
        public AccessorsRenriNexObjectsModelsScenesPrefabScene () 
        {
			// Every getter and setter here needs the instance to be a PrefabScene or a type
			// derived from it. With any other object, or with null, the as operator yields null,
			// and the member access that follows throws NullReferenceException rather than
			// InvalidCastException.
			AddAccessor("CreationParams",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).CreationParams, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).CreationParams = (RenriNex.Objects.Models.Scenes.PrefabCreateParams)value);
			AddAccessor("EventBusData",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).EventBusData, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).EventBusData = (RenriNex.Objects.Models.Scenes.EventBus)value);
			// The List<Group> cast is a reference conversion. It succeeds for null, a List<Group>
			// or a subclass of it. A List<object> or a Group[] throws InvalidCastException even
			// when every element is a Group, because List<T> is not covariant.
			AddAccessor("Groups",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).Groups, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).Groups = (System.Collections.Generic.List<RenriNex.Objects.Models.Group>)value);
			// Bool setters unbox, so the value must be a boxed bool. A null value throws
			// NullReferenceException. A boxed int such as 1 throws InvalidCastException instead of
			// being read as true.
			AddAccessor("IsSelected",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).IsSelected, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).IsSelected = (bool)value);
			// Layers follows the same rule as Groups, with Layer as the element type, so a
			// List<Group> passed here fails the cast.
			AddAccessor("Layers",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).Layers, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).Layers = (System.Collections.Generic.List<RenriNex.Objects.Models.Layer>)value);
			AddAccessor("AtlasMap",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).AtlasMap, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).AtlasMap = (RenriNex.Objects.Models.Scenes.SceneAtlasMap)value);
			// The string[] cast accepts null or any string array, including an empty one, and does
			// not look at the elements. An object[] that holds only strings still fails, because
			// its runtime type is object[] and not string[].
			AddAccessor("PrefabsUsage",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).PrefabsUsage, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).PrefabsUsage = (string[])value);
			// A list whose element type derives from ObjectComponent does not pass this cast. For
			// the same invariance reason as Groups, only List<ObjectComponent> or a subclass of it
			// does.
			AddAccessor("Components",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).Components, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).Components = (System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>)value);
			// The dictionary cast needs Dictionary<string, ComponentsGroup> or a subclass of it. A
			// Dictionary<string, object> throws InvalidCastException, as does a different
			// IDictionary implementation such as SortedDictionary<string, ComponentsGroup>.
			AddAccessor("ComponentsGroups",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).ComponentsGroups, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).ComponentsGroups = (System.Collections.Generic.Dictionary<string, RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value);
			// String setters accept null and the empty string as given. Nothing in the lambda
			// trims the name or checks it against existing scenes.
			AddAccessor("TabletGuiSceneName",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).TabletGuiSceneName, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).TabletGuiSceneName = (string)value);
			AddAccessor("PhoneGuiSceneName",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).PhoneGuiSceneName, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).PhoneGuiSceneName = (string)value);
			// Event properties all cast to RenriNex.Objects.Models.Events.Event. Any Event
			// instance, or null, is accepted, and a value of another type throws
			// InvalidCastException.
			AddAccessor("StartGameTalk",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).StartGameTalk, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).StartGameTalk = (RenriNex.Objects.Models.Events.Event)value);
			AddAccessor("EndGameTalk",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).EndGameTalk, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).EndGameTalk = (RenriNex.Objects.Models.Events.Event)value);
			AddAccessor("BehavioursUpdateMode",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).BehavioursUpdateMode, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).BehavioursUpdateMode = (RenriNex.Objects.Models.Scenes.BehavioursUpdateMode)value);
			AddAccessor("Bundle",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).Bundle, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).Bundle = (string)value);
			// Resources uses the same string[] rule as PrefabsUsage: null and empty arrays pass,
			// and object[] fails.
			AddAccessor("Resources",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).Resources, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).Resources = (string[])value);
			// OverrideGravity and Gravity are two independent keys. The lambdas do not link them,
			// so Gravity can be written through its accessor whatever OverrideGravity holds.
			AddAccessor("OverrideGravity",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).OverrideGravity, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).OverrideGravity = (bool)value);
			// Float setters unbox and need a boxed float exactly. (object)9.81f works, but
			// (object)9.81 is a boxed double and (object)10 is a boxed int. Both throw
			// InvalidCastException even though each value fits in a float. The lambda checks no
			// range, so negative values, infinity and NaN go straight to the property.
			AddAccessor("Gravity",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).Gravity, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).Gravity = (float)value);
			AddAccessor("AtlasName",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).AtlasName, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).AtlasName = (string)value);
			// Expanded, Visible and Locked follow the same bool unboxing rule as IsSelected, so a
			// null value or a boxed int throws.
			AddAccessor("Expanded",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).Expanded, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).Expanded = (bool)value);
			AddAccessor("Visible",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).Visible, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).Visible = (bool)value);
			AddAccessor("Locked",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).Locked, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).Locked = (bool)value);
			AddAccessor("GamepadKeyPressed",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).GamepadKeyPressed, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).GamepadKeyPressed = (RenriNex.Objects.Models.Events.Event)value);
			AddAccessor("GamepadKeyReleased",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).GamepadKeyReleased, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).GamepadKeyReleased = (RenriNex.Objects.Models.Events.Event)value);
			AddAccessor("BackPressed",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).BackPressed, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).BackPressed = (RenriNex.Objects.Models.Events.Event)value);
			// GameSuspend and GameResume are separate keys. Each setter lambda assigns only the
			// one property it names.
			AddAccessor("GameSuspend",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).GameSuspend, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).GameSuspend = (RenriNex.Objects.Models.Events.Event)value);
			AddAccessor("GameResume",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).GameResume, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).GameResume = (RenriNex.Objects.Models.Events.Event)value);
			AddAccessor("StartTalk",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).StartTalk, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).StartTalk = (RenriNex.Objects.Models.Events.Event)value);
			AddAccessor("EndTalk",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).EndTalk, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).EndTalk = (RenriNex.Objects.Models.Events.Event)value);
			// Each direction has its own Start, Hold and End key, registered in the order Left,
			// Top, Bottom and Right. That makes twelve separate movement entries, and a lambda for
			// one of them touches none of the others.
			AddAccessor("StartMoveLeft",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).StartMoveLeft, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).StartMoveLeft = (RenriNex.Objects.Models.Events.Event)value);
			AddAccessor("HoldMoveLeft",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).HoldMoveLeft, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).HoldMoveLeft = (RenriNex.Objects.Models.Events.Event)value);
			AddAccessor("EndMoveLeft",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).EndMoveLeft, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).EndMoveLeft = (RenriNex.Objects.Models.Events.Event)value);
			AddAccessor("StartMoveTop",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).StartMoveTop, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).StartMoveTop = (RenriNex.Objects.Models.Events.Event)value);
			AddAccessor("HoldMoveTop",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).HoldMoveTop, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).HoldMoveTop = (RenriNex.Objects.Models.Events.Event)value);
			AddAccessor("EndMoveTop",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).EndMoveTop, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).EndMoveTop = (RenriNex.Objects.Models.Events.Event)value);
			AddAccessor("StartMoveBottom",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).StartMoveBottom, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).StartMoveBottom = (RenriNex.Objects.Models.Events.Event)value);
			AddAccessor("HoldMoveBottom",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).HoldMoveBottom, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).HoldMoveBottom = (RenriNex.Objects.Models.Events.Event)value);
			AddAccessor("EndMoveBottom",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).EndMoveBottom, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).EndMoveBottom = (RenriNex.Objects.Models.Events.Event)value);
			AddAccessor("StartMoveRight",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).StartMoveRight, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).StartMoveRight = (RenriNex.Objects.Models.Events.Event)value);
			AddAccessor("HoldMoveRight",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).HoldMoveRight, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).HoldMoveRight = (RenriNex.Objects.Models.Events.Event)value);
			AddAccessor("EndMoveRight",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).EndMoveRight, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).EndMoveRight = (RenriNex.Objects.Models.Events.Event)value);
			AddAccessor("FindInsidePrefabs",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).FindInsidePrefabs, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).FindInsidePrefabs = (bool)value);
			// The setter only casts the value to Layer. The lambda does not check whether that
			// layer is one of the entries in Layers, so any Layer or null is assigned as given.
			AddAccessor("SelectedLayer",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).SelectedLayer, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).SelectedLayer = (RenriNex.Objects.Models.Layer)value);
			AddAccessor("Initialized",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).Initialized, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).Initialized = (RenriNex.Objects.Models.Events.Event)value);
			AddAccessor("Loaded",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).Loaded, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).Loaded = (RenriNex.Objects.Models.Events.Event)value);
			// SafeZoneLeft, SafeZoneRight, ViewPortWidth and ViewPortHeight use the same boxed
			// float rule as Gravity. A width of 0, or a left edge greater than the right edge, is
			// stored as given, because the lambdas neither compare nor validate these values.
			AddAccessor("SafeZoneLeft",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).SafeZoneLeft, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).SafeZoneLeft = (float)value);
			AddAccessor("SafeZoneRight",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).SafeZoneRight, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).SafeZoneRight = (float)value);
			AddAccessor("ViewPortWidth",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).ViewPortWidth, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).ViewPortWidth = (float)value);
			AddAccessor("ViewPortHeight",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).ViewPortHeight, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).ViewPortHeight = (float)value);
			// The Camera setter casts to RenriNex.Objects.Models.Entities.Camera. A null
			// value passes the cast unchanged.
			AddAccessor("Camera",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).Camera, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).Camera = (RenriNex.Objects.Models.Entities.Camera)value);
			// This bool key keeps its name exactly as the property declares it. The string must
			// stay identical to the property name for the pairing to hold, and unboxing needs a
			// boxed bool.
			AddAccessor("AllowMultimpleScriptsInstances",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).AllowMultimpleScriptsInstances, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).AllowMultimpleScriptsInstances = (bool)value);
			// VariablesList needs exactly List<SceneVariable> or a subclass of it. An IEnumerable
			// of SceneVariable that is not such a list, for example an array, fails the cast.
			AddAccessor("VariablesList",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).VariablesList, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).VariablesList = (System.Collections.Generic.List<RenriNex.Objects.Models.Scenes.SceneVariable>)value);
			AddAccessor("UpdateFrame",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).UpdateFrame, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).UpdateFrame = (RenriNex.Objects.Models.Events.Event)value);
			// The Color setters cast straight to RenriNex.Mathematics.Color, so the value
			// must already be that type. A value of any other color type fails the cast rather
			// than being converted.
			AddAccessor("AmbientColor",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).AmbientColor, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).AmbientColor = (RenriNex.Mathematics.Color)value);
			AddAccessor("FogColor",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).FogColor, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).FogColor = (RenriNex.Mathematics.Color)value);
			// FogStart, FogDensity and FogScale are separate float keys, and EnableFog is a bool
			// key of its own. Writing the fog values through these lambdas does not switch
			// EnableFog.
			AddAccessor("FogStart",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).FogStart, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).FogStart = (float)value);
			AddAccessor("FogDensity",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).FogDensity, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).FogDensity = (float)value);
			AddAccessor("FogScale",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).FogScale, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).FogScale = (float)value);
			AddAccessor("EnableFog",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).EnableFog, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).EnableFog = (bool)value);
			// FrameId is the only int property registered here. Unboxing needs a boxed int, so a
			// boxed long such as 5L or a boxed float such as 5f throws InvalidCastException, and
			// null throws NullReferenceException.
			AddAccessor("FrameId",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).FrameId, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).FrameId = (int)value);
			// LastUpdateTime needs a boxed float. A frame time held as a double, such as 0.016,
			// must be converted to float before boxing, or the unbox throws InvalidCastException.
			AddAccessor("LastUpdateTime",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).LastUpdateTime, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).LastUpdateTime = (float)value);
			AddAccessor("BackgroundColor",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).BackgroundColor, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).BackgroundColor = (RenriNex.Mathematics.Color)value);
			// IgnoreStaticPhysics and ControlUniqueNames are plain bool keys with the same
			// unboxing rule as IsSelected.
			AddAccessor("IgnoreStaticPhysics",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).IgnoreStaticPhysics, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).IgnoreStaticPhysics = (bool)value);
			AddAccessor("ControlUniqueNames",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).ControlUniqueNames, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).ControlUniqueNames = (bool)value);
			// Behavior is stored as a string. Its options are a separate key, BehaviorOptions, and
			// EnableBehavior is another separate key, so setting one leaves the other two as they
			// were at this level.
			AddAccessor("Behavior",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).Behavior, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).Behavior = (string)value);
			AddAccessor("BehaviorOptions",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).BehaviorOptions, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).BehaviorOptions = (RenriNex.Objects.Models.Abstracts.BehaviorOptions)value);
			AddAccessor("NativeDataModel",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).NativeDataModel, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).NativeDataModel = (RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value);
			AddAccessor("EnableBehavior",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).EnableBehavior, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).EnableBehavior = (bool)value);
			AddAccessor("MetaData",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).MetaData, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value);
			// Id and Name are plain string setters with no uniqueness check in the lambdas. Two
			// scenes given the same Id through these accessors both keep it.
			AddAccessor("Id",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).Id, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).Id = (string)value);
			AddAccessor("Name",
				                                 instance => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).Name, 
				                                 (instance, value) => (instance as RenriNex.Objects.Models.Scenes.PrefabScene).Name = (string)value);
		}
	}
}
