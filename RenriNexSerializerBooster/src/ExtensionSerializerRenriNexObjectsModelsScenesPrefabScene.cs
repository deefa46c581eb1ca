/*
 * Serializes, deserializes, clones and creates PrefabScene objects for a static serialization
 * engine, handling 63 members that are indexed 0 to 62. SerializeHeader declares each member's
 * name, type and default, and Serialize, Deserialize and CloneMembers then visit the members in
 * that same index order. The stream is written and read strictly by position, so the order in
 * Serialize must match the order in Deserialize exactly. Cloning shares a CloneArgs context that
 * is given the source-to-target pair first; after that, referenced objects, lists and dictionaries
 * are passed through its helpers. Plain values are copied by assignment.
 */
using System;
using RenriNex;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// One stateless handler that covers creating, describing, writing, reading and cloning a
	/// PrefabScene. It holds no fields, so one instance can serve any number of calls.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsScenesPrefabScene : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{

		/// <summary>
		/// Gives Deserialize an empty PrefabScene to fill. Deserialize only casts and assigns; it
		/// never constructs the object itself.
		/// </summary>
		public object Instanciate()
		{
			return new PrefabScene ();
		}

		/// <summary>
		/// Declares the members in index order, each with its name, its full type name as a string,
		/// its runtime Type and a default value. The trailing index comments match the ones in
		/// Serialize, Deserialize and CloneMembers. A new member needs an entry at the same
		/// position in all four methods.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// A null fourth argument means no default is given; most entries use it. The only
			// exceptions are the viewport sizes at 32 and 33 and the Components factory at 61.
			e.AddProperty ("StartGameTalk", "RenriNex.Objects.Models.Events.Event", typeof(Event), null); //0
			e.AddProperty ("EndGameTalk", "RenriNex.Objects.Models.Events.Event", typeof(Event), null); //1
			e.AddProperty ("Bundle", "System.String", typeof(String), null); //2
			e.AddProperty ("Resources", "System.String[]", typeof(String[]), null); //3
			e.AddProperty ("OverrideGravity", "System.Boolean", typeof(Boolean), null); //4
			e.AddProperty ("Gravity", "System.Single", typeof(Single), null); //5
			e.AddProperty ("AtlasName", "System.String", typeof(String), null); //6
			e.AddProperty ("Expanded", "System.Boolean", typeof(Boolean), null); //7
			e.AddProperty ("Visible", "System.Boolean", typeof(Boolean), null); //8
			e.AddProperty ("Locked", "System.Boolean", typeof(Boolean), null); //9
			e.AddProperty ("GamepadKeyPressed", "RenriNex.Objects.Models.Events.Event", typeof(Event), null); //10
			e.AddProperty ("GamepadKeyReleased", "RenriNex.Objects.Models.Events.Event", typeof(Event), null); //11
			e.AddProperty ("BackPressed", "RenriNex.Objects.Models.Events.Event", typeof(Event), null); //12
			e.AddProperty ("GameSuspend", "RenriNex.Objects.Models.Events.Event", typeof(Event), null); //13
			e.AddProperty ("GameResume", "RenriNex.Objects.Models.Events.Event", typeof(Event), null); //14
			e.AddProperty ("StartTalk", "RenriNex.Objects.Models.Events.Event", typeof(Event), null); //15
			e.AddProperty ("EndTalk", "RenriNex.Objects.Models.Events.Event", typeof(Event), null); //16
			e.AddProperty ("StartMoveLeft", "RenriNex.Objects.Models.Events.Event", typeof(Event), null); //17
			e.AddProperty ("HoldMoveLeft", "RenriNex.Objects.Models.Events.Event", typeof(Event), null); //18
			e.AddProperty ("EndMoveLeft", "RenriNex.Objects.Models.Events.Event", typeof(Event), null); //19
			e.AddProperty ("StartMoveTop", "RenriNex.Objects.Models.Events.Event", typeof(Event), null); //20
			e.AddProperty ("HoldMoveTop", "RenriNex.Objects.Models.Events.Event", typeof(Event), null); //21
			e.AddProperty ("EndMoveTop", "RenriNex.Objects.Models.Events.Event", typeof(Event), null); //22
			e.AddProperty ("StartMoveBottom", "RenriNex.Objects.Models.Events.Event", typeof(Event), null); //23
			e.AddProperty ("HoldMoveBottom", "RenriNex.Objects.Models.Events.Event", typeof(Event), null); //24
			e.AddProperty ("EndMoveBottom", "RenriNex.Objects.Models.Events.Event", typeof(Event), null); //25
			e.AddProperty ("StartMoveRight", "RenriNex.Objects.Models.Events.Event", typeof(Event), null); //26
			e.AddProperty ("HoldMoveRight", "RenriNex.Objects.Models.Events.Event", typeof(Event), null); //27
			e.AddProperty ("EndMoveRight", "RenriNex.Objects.Models.Events.Event", typeof(Event), null); //28
			e.AddProperty ("SelectedLayer", "RenriNex.Objects.Models.Layer", typeof(Layer), null); //29
			e.AddProperty ("Initialized", "RenriNex.Objects.Models.Events.Event", typeof(Event), null); //30
			e.AddProperty ("Loaded", "RenriNex.Objects.Models.Events.Event", typeof(Event), null); //31
			// The default viewport is 1024 by 768. These are the only two entries whose default is
			// a plain value instead of null or a factory.
			e.AddProperty ("ViewPortWidth", "System.Single", typeof(Single), (Single)1024f); //32
			e.AddProperty ("ViewPortHeight", "System.Single", typeof(Single), (Single)768f); //33
			e.AddProperty ("Camera", "RenriNex.Objects.Models.Entities.Camera", typeof(Camera), null); //34
			e.AddProperty ("AllowMultimpleScriptsInstances", "System.Boolean", typeof(Boolean), null); //35
			e.AddProperty ("VariablesList", "System.Collections.Generic.List<RenriNex.Objects.Models.Scenes.SceneVariable>", typeof(System.Collections.Generic.List<SceneVariable>), null); //36
			e.AddProperty ("UpdateFrame", "RenriNex.Objects.Models.Events.Event", typeof(Event), null); //37
			e.AddProperty ("AmbientColor", "RenriNex.Mathematics.Color", typeof(Color), null); //38
			e.AddProperty ("FogColor", "RenriNex.Mathematics.Color", typeof(Color), null); //39
			e.AddProperty ("FogStart", "System.Single", typeof(Single), null); //40
			e.AddProperty ("FogDensity", "System.Single", typeof(Single), null); //41
			e.AddProperty ("FogScale", "System.Single", typeof(Single), null); //42
			e.AddProperty ("EnableFog", "System.Boolean", typeof(Boolean), null); //43
			e.AddProperty ("FrameId", "System.Int32", typeof(Int32), null); //44
			e.AddProperty ("LastUpdateTime", "System.Single", typeof(Single), null); //45
			e.AddProperty ("BackgroundColor", "RenriNex.Mathematics.Color", typeof(Color), null); //46
			e.AddProperty ("IgnoreStaticPhysics", "System.Boolean", typeof(Boolean), null); //47
			e.AddProperty ("ControlUniqueNames", "System.Boolean", typeof(Boolean), null); //48
			e.AddProperty ("Behavior", "System.String", typeof(String), null); //49
			e.AddProperty ("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(RenriNex.Objects.Models.Abstracts.BehaviorOptions), null); //50
			e.AddProperty ("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel), null); //51
			e.AddProperty ("EnableBehavior", "System.Boolean", typeof(Boolean), null); //52
			e.AddProperty ("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(ObjectsMetaData), null); //53
			e.AddProperty ("Id", "System.String", typeof(String), null); //54
			e.AddProperty ("Name", "System.String", typeof(String), null); //55
			e.AddProperty ("EventBusData", "RenriNex.Objects.Models.Scenes.EventBus", typeof(EventBus), null); //56
			e.AddProperty ("Groups", "System.Collections.Generic.List<RenriNex.Objects.Models.Group>", typeof(System.Collections.Generic.List<Group>), null); //57
			e.AddProperty ("IsSelected", "System.Boolean", typeof(Boolean), null); //58
			e.AddProperty ("Layers", "System.Collections.Generic.List<RenriNex.Objects.Models.Layer>", typeof(System.Collections.Generic.List<Layer>), null); //59
			e.AddProperty ("AtlasMap", "RenriNex.Objects.Models.Scenes.SceneAtlasMap", typeof(SceneAtlasMap), null); //60
			// The default here is a delegate, not a list. Each call to it builds a new empty List
			// of ObjectComponent, so a caller that invokes it once per object gives each object
			// its own list.
			e.AddProperty ("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>), new Func<object>(delegate() { return new System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>(); })); //61
			// This is the last index, 62, and its keys are strings. It pairs with
			// WriteStringRefDictionary, ReadStringRefDictionary and CloneStringRefDictionary in
			// the other methods.
			e.AddProperty ("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>), null); //62
		}

		/// <summary>
		/// Builds a new PrefabScene and fills it through CloneMembers, using the same CloneArgs
		/// context. A null value returns null and creates nothing.
		/// </summary>
		public object Clone (object value, CloneArgs e)
		{
            if (value == null) return null;
            PrefabScene target = new PrefabScene ();
            // If value is not a PrefabScene, CloneMembers returns at its type checks. In that case
            // Clone still returns the new, unfilled PrefabScene.
            CloneMembers (value, target, e);
    

            return target;
		}

        /// <summary>
        /// Copies every member from source into target, where target is normally one already
        /// created by Clone. The two are matched by index in the same way as the writer and reader.
        /// </summary>
        public void CloneMembers (object source, object target, CloneArgs e)
        {
			PrefabScene v = source as PrefabScene;
            PrefabScene t = target as PrefabScene;

            // Both arguments are tried with "as", so a null or a wrong type on either side makes
            // the method return quietly without copying anything or registering the pair.
            if (v == null) return;
            if (t == null)  return;

  		// The source-to-target pair goes into the context before any member is copied. It is
  		// therefore already recorded when the nested CloneRef, CloneUrl and CloneRefList calls
  		// below run.
  		e.RegisterClone (source, t);

			//Filling Serializable fields  
			t.StartGameTalk = e.CloneRef <RenriNex.Objects.Models.Events.Event> ( v.StartGameTalk	);//0
			// The two talk events at 0 and 1 go through CloneRef. Most other Event members go
			// through CloneUrl, and the same split appears as WriteRef and WriteUrl, and as
			// ReadRef and ReadUrl.
			t.EndGameTalk = e.CloneRef <RenriNex.Objects.Models.Events.Event> ( v.EndGameTalk	);//1
			// Strings are immutable in .NET, so assigning the same string instance to the clone is
			// enough.
			t.Bundle = v.Bundle;//2
			// Unlike the single strings around it, the array goes through a context helper instead
			// of plain assignment.
			t.Resources = e.CloneStringArray( v.Resources );//3
			t.OverrideGravity = v.OverrideGravity;//4
			t.Gravity = v.Gravity;//5
			t.AtlasName = v.AtlasName;//6
			t.Expanded = v.Expanded;//7
			t.Visible = v.Visible;//8
			t.Locked = v.Locked;//9
			// CloneUrl handles the Event members at indices 10 to 28, 30, 31 and 37. A member that
			// moves between the Ref and Url groups must move in all three methods, because
			// Serialize and Deserialize use the matching Url or Ref call at each index.
			t.GamepadKeyPressed = e.CloneUrl <RenriNex.Objects.Models.Events.Event> ( v.GamepadKeyPressed	);//10
			t.GamepadKeyReleased = e.CloneUrl <RenriNex.Objects.Models.Events.Event> ( v.GamepadKeyReleased	);//11
			t.BackPressed = e.CloneUrl <RenriNex.Objects.Models.Events.Event> ( v.BackPressed	);//12
			t.GameSuspend = e.CloneUrl <RenriNex.Objects.Models.Events.Event> ( v.GameSuspend	);//13
			t.GameResume = e.CloneUrl <RenriNex.Objects.Models.Events.Event> ( v.GameResume	);//14
			t.StartTalk = e.CloneUrl <RenriNex.Objects.Models.Events.Event> ( v.StartTalk	);//15
			t.EndTalk = e.CloneUrl <RenriNex.Objects.Models.Events.Event> ( v.EndTalk	);//16
			t.StartMoveLeft = e.CloneUrl <RenriNex.Objects.Models.Events.Event> ( v.StartMoveLeft	);//17
			t.HoldMoveLeft = e.CloneUrl <RenriNex.Objects.Models.Events.Event> ( v.HoldMoveLeft	);//18
			t.EndMoveLeft = e.CloneUrl <RenriNex.Objects.Models.Events.Event> ( v.EndMoveLeft	);//19
			t.StartMoveTop = e.CloneUrl <RenriNex.Objects.Models.Events.Event> ( v.StartMoveTop	);//20
			t.HoldMoveTop = e.CloneUrl <RenriNex.Objects.Models.Events.Event> ( v.HoldMoveTop	);//21
			t.EndMoveTop = e.CloneUrl <RenriNex.Objects.Models.Events.Event> ( v.EndMoveTop	);//22
			t.StartMoveBottom = e.CloneUrl <RenriNex.Objects.Models.Events.Event> ( v.StartMoveBottom	);//23
			t.HoldMoveBottom = e.CloneUrl <RenriNex.Objects.Models.Events.Event> ( v.HoldMoveBottom	);//24
			t.EndMoveBottom = e.CloneUrl <RenriNex.Objects.Models.Events.Event> ( v.EndMoveBottom	);//25
			t.StartMoveRight = e.CloneUrl <RenriNex.Objects.Models.Events.Event> ( v.StartMoveRight	);//26
			t.HoldMoveRight = e.CloneUrl <RenriNex.Objects.Models.Events.Event> ( v.HoldMoveRight	);//27
			t.EndMoveRight = e.CloneUrl <RenriNex.Objects.Models.Events.Event> ( v.EndMoveRight	);//28
			// SelectedLayer is cloned through the same context as the Layers list at 59. The order
			// here follows the index order, so SelectedLayer is handled before Layers.
			t.SelectedLayer = e.CloneRef <RenriNex.Objects.Models.Layer> ( v.SelectedLayer	);//29
			t.Initialized = e.CloneUrl <RenriNex.Objects.Models.Events.Event> ( v.Initialized	);//30
			t.Loaded = e.CloneUrl <RenriNex.Objects.Models.Events.Event> ( v.Loaded	);//31
			t.ViewPortWidth = v.ViewPortWidth;//32
			t.ViewPortHeight = v.ViewPortHeight;//33
			t.Camera = e.CloneRef <RenriNex.Objects.Models.Entities.Camera> ( v.Camera	);//34
			t.AllowMultimpleScriptsInstances = v.AllowMultimpleScriptsInstances;//35
			// Lists go through CloneRefList with their element type. This applies to VariablesList
			// at 36, Groups at 57, Layers at 59 and Components at 61.
			t.VariablesList = e.CloneRefList <RenriNex.Objects.Models.Scenes.SceneVariable>( v.VariablesList	);//36
			t.UpdateFrame = e.CloneUrl <RenriNex.Objects.Models.Events.Event> ( v.UpdateFrame	);//37
			// The Color members at 38, 39 and 46 are assigned directly with no context helper. On
			// the stream side they use the generic Write and Read with Color as the type argument.
			t.AmbientColor = v.AmbientColor;//38
			t.FogColor = v.FogColor;//39
			t.FogStart = v.FogStart;//40
			t.FogDensity = v.FogDensity;//41
			t.FogScale = v.FogScale;//42
			t.EnableFog = v.EnableFog;//43
			// FrameId and LastUpdateTime are copied as they are, so the clone starts with the
			// source's counter and time values.
			t.FrameId = v.FrameId;//44
			t.LastUpdateTime = v.LastUpdateTime;//45
			t.BackgroundColor = v.BackgroundColor;//46
			t.IgnoreStaticPhysics = v.IgnoreStaticPhysics;//47
			t.ControlUniqueNames = v.ControlUniqueNames;//48
			t.Behavior = v.Behavior;//49
			t.BehaviorOptions = e.CloneRef <RenriNex.Objects.Models.Abstracts.BehaviorOptions> ( v.BehaviorOptions	);//50
			t.NativeDataModel = e.CloneRef <RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel> ( v.NativeDataModel	);//51
			t.EnableBehavior = v.EnableBehavior;//52
			t.MetaData = e.CloneRef <RenriNex.Objects.Models.ObjectsMetaData> ( v.MetaData	);//53
			t.Id = v.Id;//54
			t.Name = v.Name;//55
			t.EventBusData = e.CloneRef <RenriNex.Objects.Models.Scenes.EventBus> ( v.EventBusData	);//56
			t.Groups = e.CloneRefList <RenriNex.Objects.Models.Group>( v.Groups	);//57
			t.IsSelected = v.IsSelected;//58
			t.Layers = e.CloneRefList <RenriNex.Objects.Models.Layer>( v.Layers	);//59
			t.AtlasMap = e.CloneRef <RenriNex.Objects.Models.Scenes.SceneAtlasMap> ( v.AtlasMap	);//60
			t.Components = e.CloneRefList <RenriNex.Objects.Models.Components.ObjectComponent>( v.Components	);//61
			// This is the final member. The dictionary of ComponentsGroup values, keyed by string,
			// goes through the context helper.
			t.ComponentsGroups = e.CloneStringRefDictionary <RenriNex.Objects.Models.Abstracts.ComponentsGroup>( v.ComponentsGroups	);//62

        }

		/// <summary>
		/// Writes the 63 members in index order 0 to 62 with no names or markers. Deserialize
		/// depends on exactly this order and these call kinds to rebuild the object.
		/// </summary>
		public void Serialize (object value, SerializeWriter e)
		{
			// A direct cast throws InvalidCastException for a non-PrefabScene value. A null value
			// passes the cast, but the first member access then throws NullReferenceException.
			PrefabScene v = (PrefabScene)value;
			
			//Filling Serializer Stream 

			e.WriteRef <RenriNex.Objects.Models.Events.Event> ( v.StartGameTalk	);//0
			e.WriteRef <RenriNex.Objects.Models.Events.Event> ( v.EndGameTalk	);//1
			// Strings, bools, floats and the int at 44 use the non-generic Write overloads. Each
			// one is matched in Deserialize by ReadString or Read of the same type.
			e.Write (v.Bundle);//2
			// The array written here is read back by ReadStringArray1 at index 3 in Deserialize.
			e.WriteStringArray (v.Resources);//3
			e.Write (v.OverrideGravity);//4
			e.Write (v.Gravity);//5
			e.Write (v.AtlasName);//6
			e.Write (v.Expanded);//7
			e.Write (v.Visible);//8
			e.Write (v.Locked);//9
			// Url writes begin here and carry on through index 28 without a break. After that they
			// appear only at 30, 31 and 37.
			e.WriteUrl <RenriNex.Objects.Models.Events.Event> ( v.GamepadKeyPressed	);//10
			e.WriteUrl <RenriNex.Objects.Models.Events.Event> ( v.GamepadKeyReleased	);//11
			e.WriteUrl <RenriNex.Objects.Models.Events.Event> ( v.BackPressed	);//12
			e.WriteUrl <RenriNex.Objects.Models.Events.Event> ( v.GameSuspend	);//13
			e.WriteUrl <RenriNex.Objects.Models.Events.Event> ( v.GameResume	);//14
			e.WriteUrl <RenriNex.Objects.Models.Events.Event> ( v.StartTalk	);//15
			e.WriteUrl <RenriNex.Objects.Models.Events.Event> ( v.EndTalk	);//16
			e.WriteUrl <RenriNex.Objects.Models.Events.Event> ( v.StartMoveLeft	);//17
			e.WriteUrl <RenriNex.Objects.Models.Events.Event> ( v.HoldMoveLeft	);//18
			e.WriteUrl <RenriNex.Objects.Models.Events.Event> ( v.EndMoveLeft	);//19
			e.WriteUrl <RenriNex.Objects.Models.Events.Event> ( v.StartMoveTop	);//20
			e.WriteUrl <RenriNex.Objects.Models.Events.Event> ( v.HoldMoveTop	);//21
			e.WriteUrl <RenriNex.Objects.Models.Events.Event> ( v.EndMoveTop	);//22
			e.WriteUrl <RenriNex.Objects.Models.Events.Event> ( v.StartMoveBottom	);//23
			e.WriteUrl <RenriNex.Objects.Models.Events.Event> ( v.HoldMoveBottom	);//24
			e.WriteUrl <RenriNex.Objects.Models.Events.Event> ( v.EndMoveBottom	);//25
			e.WriteUrl <RenriNex.Objects.Models.Events.Event> ( v.StartMoveRight	);//26
			e.WriteUrl <RenriNex.Objects.Models.Events.Event> ( v.HoldMoveRight	);//27
			e.WriteUrl <RenriNex.Objects.Models.Events.Event> ( v.EndMoveRight	);//28
			e.WriteRef <RenriNex.Objects.Models.Layer> ( v.SelectedLayer	);//29
			e.WriteUrl <RenriNex.Objects.Models.Events.Event> ( v.Initialized	);//30
			e.WriteUrl <RenriNex.Objects.Models.Events.Event> ( v.Loaded	);//31
			e.Write (v.ViewPortWidth);//32
			e.Write (v.ViewPortHeight);//33
			e.WriteRef <RenriNex.Objects.Models.Entities.Camera> ( v.Camera	);//34
			e.Write (v.AllowMultimpleScriptsInstances);//35
			e.WriteRefList <RenriNex.Objects.Models.Scenes.SceneVariable>( v.VariablesList	);//36
			e.WriteUrl <RenriNex.Objects.Models.Events.Event> ( v.UpdateFrame	);//37
			// Color is written through the generic Write with its type argument. This holds for
			// AmbientColor, FogColor and BackgroundColor alike.
			e.Write <RenriNex.Mathematics.Color>( v.AmbientColor	);//38
			e.Write <RenriNex.Mathematics.Color>( v.FogColor	);//39
			e.Write (v.FogStart);//40
			e.Write (v.FogDensity);//41
			e.Write (v.FogScale);//42
			e.Write (v.EnableFog);//43
			e.Write (v.FrameId);//44
			e.Write (v.LastUpdateTime);//45
			e.Write <RenriNex.Mathematics.Color>( v.BackgroundColor	);//46
			e.Write (v.IgnoreStaticPhysics);//47
			e.Write (v.ControlUniqueNames);//48
			e.Write (v.Behavior);//49
			e.WriteRef <RenriNex.Objects.Models.Abstracts.BehaviorOptions> ( v.BehaviorOptions	);//50
			e.WriteRef <RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel> ( v.NativeDataModel	);//51
			e.Write (v.EnableBehavior);//52
			e.WriteRef <RenriNex.Objects.Models.ObjectsMetaData> ( v.MetaData	);//53
			e.Write (v.Id);//54
			e.Write (v.Name);//55
			e.WriteRef <RenriNex.Objects.Models.Scenes.EventBus> ( v.EventBusData	);//56
			e.WriteRefList <RenriNex.Objects.Models.Group>( v.Groups	);//57
			e.Write (v.IsSelected);//58
			e.WriteRefList <RenriNex.Objects.Models.Layer>( v.Layers	);//59
			e.WriteRef <RenriNex.Objects.Models.Scenes.SceneAtlasMap> ( v.AtlasMap	);//60
			e.WriteRefList <RenriNex.Objects.Models.Components.ObjectComponent>( v.Components	);//61
			// Writing the string-keyed dictionary at index 62 ends the stream for a PrefabScene.
			e.WriteStringRefDictionary <RenriNex.Objects.Models.Abstracts.ComponentsGroup>( v.ComponentsGroups	);//62
		}

		/// <summary>
		/// Fills an existing PrefabScene, such as one from Instanciate, by reading members in the
		/// same order Serialize wrote them. A missing, extra or reordered read shifts every later
		/// member onto the wrong data.
		/// </summary>
		public void Deserialize (object value, SerializeReader e)
		{
			// The same cast rules apply as in Serialize. A null value fails on the first
			// assignment, and any other type fails at the cast.
			PrefabScene v = (PrefabScene)value;

			//Filling Serializer Values 

			v.StartGameTalk = e.ReadRef <RenriNex.Objects.Models.Events.Event>();//0
			v.EndGameTalk = e.ReadRef <RenriNex.Objects.Models.Events.Event>();//1
			v.Bundle = e.ReadString();//2
			// This is the counterpart of WriteStringArray at index 3.
			v.Resources = e.ReadStringArray1();//3
			v.OverrideGravity = e.Read<bool>();//4
			v.Gravity = e.Read<float>();//5
			v.AtlasName = e.ReadString();//6
			v.Expanded = e.Read<bool>();//7
			v.Visible = e.Read<bool>();//8
			v.Locked = e.Read<bool>();//9
			v.GamepadKeyPressed = e.ReadUrl <RenriNex.Objects.Models.Events.Event>();//10
			v.GamepadKeyReleased = e.ReadUrl <RenriNex.Objects.Models.Events.Event>();//11
			v.BackPressed = e.ReadUrl <RenriNex.Objects.Models.Events.Event>();//12
			v.GameSuspend = e.ReadUrl <RenriNex.Objects.Models.Events.Event>();//13
			v.GameResume = e.ReadUrl <RenriNex.Objects.Models.Events.Event>();//14
			v.StartTalk = e.ReadUrl <RenriNex.Objects.Models.Events.Event>();//15
			v.EndTalk = e.ReadUrl <RenriNex.Objects.Models.Events.Event>();//16
			v.StartMoveLeft = e.ReadUrl <RenriNex.Objects.Models.Events.Event>();//17
			v.HoldMoveLeft = e.ReadUrl <RenriNex.Objects.Models.Events.Event>();//18
			v.EndMoveLeft = e.ReadUrl <RenriNex.Objects.Models.Events.Event>();//19
			v.StartMoveTop = e.ReadUrl <RenriNex.Objects.Models.Events.Event>();//20
			v.HoldMoveTop = e.ReadUrl <RenriNex.Objects.Models.Events.Event>();//21
			v.EndMoveTop = e.ReadUrl <RenriNex.Objects.Models.Events.Event>();//22
			v.StartMoveBottom = e.ReadUrl <RenriNex.Objects.Models.Events.Event>();//23
			v.HoldMoveBottom = e.ReadUrl <RenriNex.Objects.Models.Events.Event>();//24
			v.EndMoveBottom = e.ReadUrl <RenriNex.Objects.Models.Events.Event>();//25
			v.StartMoveRight = e.ReadUrl <RenriNex.Objects.Models.Events.Event>();//26
			v.HoldMoveRight = e.ReadUrl <RenriNex.Objects.Models.Events.Event>();//27
			v.EndMoveRight = e.ReadUrl <RenriNex.Objects.Models.Events.Event>();//28
			v.SelectedLayer = e.ReadRef <RenriNex.Objects.Models.Layer>();//29
			v.Initialized = e.ReadUrl <RenriNex.Objects.Models.Events.Event>();//30
			v.Loaded = e.ReadUrl <RenriNex.Objects.Models.Events.Event>();//31
			// The value from the stream is always assigned. The 1024 and 768 header defaults are
			// not applied anywhere in this method.
			v.ViewPortWidth = e.Read<float>();//32
			v.ViewPortHeight = e.Read<float>();//33
			v.Camera = e.ReadRef <RenriNex.Objects.Models.Entities.Camera>();//34
			v.AllowMultimpleScriptsInstances = e.Read<bool>();//35
			v.VariablesList = e.ReadRefList <RenriNex.Objects.Models.Scenes.SceneVariable>();//36
			v.UpdateFrame = e.ReadUrl <RenriNex.Objects.Models.Events.Event>();//37
			v.AmbientColor = e.Read <RenriNex.Mathematics.Color>();//38
			v.FogColor = e.Read <RenriNex.Mathematics.Color>();//39
			v.FogStart = e.Read<float>();//40
			v.FogDensity = e.Read<float>();//41
			v.FogScale = e.Read<float>();//42
			v.EnableFog = e.Read<bool>();//43
			// FrameId is the only int member. Reading it with any other type would misalign every
			// read after it.
			v.FrameId = e.Read<int>();//44
			v.LastUpdateTime = e.Read<float>();//45
			v.BackgroundColor = e.Read <RenriNex.Mathematics.Color>();//46
			v.IgnoreStaticPhysics = e.Read<bool>();//47
			v.ControlUniqueNames = e.Read<bool>();//48
			v.Behavior = e.ReadString();//49
			v.BehaviorOptions = e.ReadRef <RenriNex.Objects.Models.Abstracts.BehaviorOptions>();//50
			v.NativeDataModel = e.ReadRef <RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();//51
			v.EnableBehavior = e.Read<bool>();//52
			v.MetaData = e.ReadRef <RenriNex.Objects.Models.ObjectsMetaData>();//53
			v.Id = e.ReadString();//54
			v.Name = e.ReadString();//55
			v.EventBusData = e.ReadRef <RenriNex.Objects.Models.Scenes.EventBus>();//56
			v.Groups = e.ReadRefList <RenriNex.Objects.Models.Group>();//57
			v.IsSelected = e.Read<bool>();//58
			v.Layers = e.ReadRefList <RenriNex.Objects.Models.Layer>();//59
			v.AtlasMap = e.ReadRef <RenriNex.Objects.Models.Scenes.SceneAtlasMap>();//60
			v.Components = e.ReadRefList <RenriNex.Objects.Models.Components.ObjectComponent>();//61
			// This is the last read and matches WriteStringRefDictionary at index 62.
			v.ComponentsGroups = e.ReadStringRefDictionary <RenriNex.Objects.Models.Abstracts.ComponentsGroup>();//62
		}

	}
}
