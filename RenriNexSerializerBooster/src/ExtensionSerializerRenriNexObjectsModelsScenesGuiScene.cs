/*
 * Maps a GuiScene to and from the RenriNex static serialization engine. Instanciate supplies a
 * blank scene. SerializeHeader describes each property by name, type name, runtime type and
 * default. CloneMembers copies one scene into another through CloneArgs, and Serialize and
 * Deserialize stream the members through SerializeWriter and SerializeReader. The four
 * member-walking methods visit the same properties in the same order, from StartGameTalk down to
 * ComponentsGroups, so a property added, removed or moved in one must change the same way in the
 * others. Object members go through the Ref, Url, list and dictionary helpers, while bools,
 * numbers, strings and colors are written or assigned directly.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models; 
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Events;
using RenriNex.Mathematics;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Holds no fields, so one instance can serve any number of scenes; every method works only on
	/// the arguments it is given.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsScenesGuiScene : IExtensionSerializer, IExtensionCloner
,IExtensionInstanciator

	{
	
		/// <summary>
		/// Returns a fresh GuiScene carrying only what its constructor sets; Deserialize fills an
		/// object it is handed and never constructs one, so a blank instance such as this is what
		/// it needs.
		/// </summary>
		public object Instanciate(){
			return new RenriNex.Objects.Models.Scenes.GuiScene();
		}
		
		/// <summary>
		/// Makes one AddProperty call per member, passing the property name, the type name as text,
		/// the runtime Type and a default, in the same order as CloneMembers, Serialize and
		/// Deserialize.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// The default argument is null for almost every entry, including value types such as
			// Boolean and Single; only the two viewport sizes and Components supply one.
			e.AddProperty("StartGameTalk","RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("EndGameTalk","RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("Bundle", "System.String", typeof(System.String), null);
			e.AddProperty("Resources", "System.String[]", typeof(System.String[]), null);
			e.AddProperty("OverrideGravity", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("Gravity", "System.Single", typeof(System.Single), null);
			e.AddProperty("AtlasName", "System.String", typeof(System.String), null);
			e.AddProperty("Expanded", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("Visible", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("Locked", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("GamepadKeyPressed", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("GamepadKeyReleased", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("BackPressed", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("GameSuspend", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("GameResume", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("StartTalk", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("EndTalk", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("StartMoveLeft", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("HoldMoveLeft", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("EndMoveLeft", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("StartMoveTop", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("HoldMoveTop", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("EndMoveTop", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("StartMoveBottom", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("HoldMoveBottom", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("EndMoveBottom", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("StartMoveRight", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("HoldMoveRight", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("EndMoveRight", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("SelectedLayer","RenriNex.Objects.Models.Layer", typeof(RenriNex.Objects.Models.Layer), null);
			e.AddProperty("Initialized", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("Loaded", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			// Viewport defaults are 1024 by 768, the only literal defaults in the header.
			e.AddProperty("ViewPortWidth", "System.Single", typeof(System.Single), 1024f);
			e.AddProperty("ViewPortHeight", "System.Single", typeof(System.Single), 768f);
			e.AddProperty("Camera","RenriNex.Objects.Models.Entities.Camera", typeof(RenriNex.Objects.Models.Entities.Camera), null);
			e.AddProperty("AllowMultimpleScriptsInstances", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("VariablesList", "System.Collections.Generic.List<RenriNex.Objects.Models.Scenes.SceneVariable>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Scenes.SceneVariable>), null);
			e.AddProperty("UpdateFrame", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("AmbientColor","RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), null);
			e.AddProperty("FogColor","RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), null);
			e.AddProperty("FogStart", "System.Single", typeof(System.Single), null);
			e.AddProperty("FogDensity", "System.Single", typeof(System.Single), null);
			e.AddProperty("FogScale", "System.Single", typeof(System.Single), null);
			e.AddProperty("EnableFog", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("FrameId", "System.Int32", typeof(System.Int32), null);
			e.AddProperty("LastUpdateTime", "System.Single", typeof(System.Single), null);
			e.AddProperty("BackgroundColor","RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), null);
			e.AddProperty("IgnoreStaticPhysics", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("ControlUniqueNames", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("Behavior", "System.String", typeof(System.String), null);
			e.AddProperty("BehaviorOptions","RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(RenriNex.Objects.Models.Abstracts.BehaviorOptions), null);
			e.AddProperty("NativeDataModel","RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel), null);
			e.AddProperty("EnableBehavior", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("MetaData","RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
			e.AddProperty("Id", "System.String", typeof(System.String), null);
			e.AddProperty("Name", "System.String", typeof(System.String), null);
			e.AddProperty("EventBusData","RenriNex.Objects.Models.Scenes.EventBus", typeof(RenriNex.Objects.Models.Scenes.EventBus), null);
			e.AddProperty("Groups", "System.Collections.Generic.List<RenriNex.Objects.Models.Group>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Group>), null);
			e.AddProperty("IsSelected", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("Layers", "System.Collections.Generic.List<RenriNex.Objects.Models.Layer>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Layer>), null);
			e.AddProperty("AtlasMap","RenriNex.Objects.Models.Scenes.SceneAtlasMap", typeof(RenriNex.Objects.Models.Scenes.SceneAtlasMap), null);
			// Components is the only entry whose default is a factory: the lambda builds a new
			// empty list on every call, so each call yields its own list rather than one instance
			// shared between scenes.
			e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>), new Func<object>(()=> new System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>()));
			e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>), null);
		}
		
		/// <summary>
		/// Returns null for a null value. Otherwise it builds a new GuiScene and lets CloneMembers
		/// fill it, so the result is always a plain GuiScene; if value is not a GuiScene, the
		/// result stays blank.
		/// </summary>
		public object Clone(object value, CloneArgs e){
			if (value == null) return null;
			
			RenriNex.Objects.Models.Scenes.GuiScene result = new RenriNex.Objects.Models.Scenes.GuiScene();
			this.CloneMembers(value, result, e);
			return result;
		} // Clone

		/// <summary>
		/// Copies every listed member from source into target, both of which must already exist; it
		/// returns without doing anything if either is not a GuiScene, which includes either being
		/// null.
		/// </summary>
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e){
			RenriNex.Objects.Models.Scenes.GuiScene src = source as RenriNex.Objects.Models.Scenes.GuiScene;
			RenriNex.Objects.Models.Scenes.GuiScene dst = target as RenriNex.Objects.Models.Scenes.GuiScene;
			if (src == null) return;
			if (dst == null) return;

			// Records the source-to-copy pair in e before any member is copied, so every nested
			// CloneRef, CloneUrl and list call below runs with this pair already present in e.
			e.RegisterClone(source, dst);
			
			// Event members split into two groups: StartGameTalk and EndGameTalk use CloneRef,
			// WriteRef and ReadRef, while the other Event members use CloneUrl, WriteUrl and
			// ReadUrl; each member keeps the same helper family in all three methods.
			dst.StartGameTalk = e.CloneRef(src.StartGameTalk);
			dst.EndGameTalk = e.CloneRef(src.EndGameTalk);
			// Strings are assigned, not copied; .NET strings are immutable, so sharing the
			// instance cannot let a change to one scene show in the other.
			dst.Bundle = src.Bundle;
			// Resources goes through a string-array helper instead of assignment, so the copy's
			// array comes from e rather than being the source's array reference.
			dst.Resources = e.CloneStringArray(src.Resources);
			// Bools, floats and the Int32 FrameId are value types, so plain assignment gives the
			// copy its own value.
			dst.OverrideGravity = src.OverrideGravity;
			dst.Gravity = src.Gravity;
			dst.AtlasName = src.AtlasName;
			dst.Expanded = src.Expanded;
			dst.Visible = src.Visible;
			dst.Locked = src.Locked;
			dst.GamepadKeyPressed = e.CloneUrl(src.GamepadKeyPressed);
			dst.GamepadKeyReleased = e.CloneUrl(src.GamepadKeyReleased);
			dst.BackPressed = e.CloneUrl(src.BackPressed);
			dst.GameSuspend = e.CloneUrl(src.GameSuspend);
			dst.GameResume = e.CloneUrl(src.GameResume);
			dst.StartTalk = e.CloneUrl(src.StartTalk);
			dst.EndTalk = e.CloneUrl(src.EndTalk);
			dst.StartMoveLeft = e.CloneUrl(src.StartMoveLeft);
			dst.HoldMoveLeft = e.CloneUrl(src.HoldMoveLeft);
			dst.EndMoveLeft = e.CloneUrl(src.EndMoveLeft);
			dst.StartMoveTop = e.CloneUrl(src.StartMoveTop);
			dst.HoldMoveTop = e.CloneUrl(src.HoldMoveTop);
			dst.EndMoveTop = e.CloneUrl(src.EndMoveTop);
			dst.StartMoveBottom = e.CloneUrl(src.StartMoveBottom);
			dst.HoldMoveBottom = e.CloneUrl(src.HoldMoveBottom);
			dst.EndMoveBottom = e.CloneUrl(src.EndMoveBottom);
			dst.StartMoveRight = e.CloneUrl(src.StartMoveRight);
			dst.HoldMoveRight = e.CloneUrl(src.HoldMoveRight);
			dst.EndMoveRight = e.CloneUrl(src.EndMoveRight);
			dst.SelectedLayer = e.CloneRef(src.SelectedLayer);
			dst.Initialized = e.CloneUrl(src.Initialized);
			dst.Loaded = e.CloneUrl(src.Loaded);
			dst.ViewPortWidth = src.ViewPortWidth;
			dst.ViewPortHeight = src.ViewPortHeight;
			dst.Camera = e.CloneRef(src.Camera);
			dst.AllowMultimpleScriptsInstances = src.AllowMultimpleScriptsInstances;
			// Lists are handed whole to CloneRefList, which returns the list the copy stores;
			// VariablesList, Groups, Layers and Components all take this path.
			dst.VariablesList = e.CloneRefList(src.VariablesList);
			dst.UpdateFrame = e.CloneUrl(src.UpdateFrame);
			// Colors are assigned directly here, written with Write<Color> and read with
			// Read<Color>, unlike the object members that go through Ref helpers.
			dst.AmbientColor = src.AmbientColor;
			dst.FogColor = src.FogColor;
			dst.FogStart = src.FogStart;
			dst.FogDensity = src.FogDensity;
			dst.FogScale = src.FogScale;
			dst.EnableFog = src.EnableFog;
			// FrameId and LastUpdateTime are copied too, so a clone starts with the source's frame
			// count and time rather than zero.
			dst.FrameId = src.FrameId;
			dst.LastUpdateTime = src.LastUpdateTime;
			dst.BackgroundColor = src.BackgroundColor;
			dst.IgnoreStaticPhysics = src.IgnoreStaticPhysics;
			dst.ControlUniqueNames = src.ControlUniqueNames;
			dst.Behavior = src.Behavior;
			dst.BehaviorOptions = e.CloneRef(src.BehaviorOptions);
			dst.NativeDataModel = e.CloneRef(src.NativeDataModel);
			dst.EnableBehavior = src.EnableBehavior;
			dst.MetaData = e.CloneRef(src.MetaData);
			dst.Id = src.Id;
			dst.Name = src.Name;
			dst.EventBusData = e.CloneRef(src.EventBusData);
			dst.Groups = e.CloneRefList(src.Groups);
			dst.IsSelected = src.IsSelected;
			dst.Layers = e.CloneRefList(src.Layers);
			dst.AtlasMap = e.CloneRef(src.AtlasMap);
			dst.Components = e.CloneRefList(src.Components);
			// ComponentsGroups is the only dictionary; it is keyed by string and cloned with the
			// string-keyed helper that pairs with WriteStringRefDictionary and
			// ReadStringRefDictionary.
			dst.ComponentsGroups = e.CloneStringRefDictionary(src.ComponentsGroups);
		} // CloneMembers
	
		/// <summary>
		/// Writes each member to e in a fixed order; none of the calls passes a member name, so the
		/// order of the calls is what pairs each write with its read in Deserialize.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			// The direct cast throws InvalidCastException for a value that is not a GuiScene, and
			// a null value fails with NullReferenceException at the first member access.
			RenriNex.Objects.Models.Scenes.GuiScene src = (RenriNex.Objects.Models.Scenes.GuiScene)value;
			e.WriteRef(src.StartGameTalk);
			e.WriteRef(src.EndGameTalk);
			e.Write(src.Bundle);
			// Resources is written with WriteStringArray and read back with ReadStringArray1;
			// these two calls form the pair for this member.
			e.WriteStringArray(src.Resources);
			e.Write(src.OverrideGravity);
			e.Write(src.Gravity);
			e.Write(src.AtlasName);
			e.Write(src.Expanded);
			e.Write(src.Visible);
			e.Write(src.Locked);
			// From here through EndMoveRight the Event handlers use WriteUrl, so Deserialize must
			// use ReadUrl at the same positions.
			e.WriteUrl(src.GamepadKeyPressed);
			e.WriteUrl(src.GamepadKeyReleased);
			e.WriteUrl(src.BackPressed);
			e.WriteUrl(src.GameSuspend);
			e.WriteUrl(src.GameResume);
			e.WriteUrl(src.StartTalk);
			e.WriteUrl(src.EndTalk);
			e.WriteUrl(src.StartMoveLeft);
			e.WriteUrl(src.HoldMoveLeft);
			e.WriteUrl(src.EndMoveLeft);
			e.WriteUrl(src.StartMoveTop);
			e.WriteUrl(src.HoldMoveTop);
			e.WriteUrl(src.EndMoveTop);
			e.WriteUrl(src.StartMoveBottom);
			e.WriteUrl(src.HoldMoveBottom);
			e.WriteUrl(src.EndMoveBottom);
			e.WriteUrl(src.StartMoveRight);
			e.WriteUrl(src.HoldMoveRight);
			e.WriteUrl(src.EndMoveRight);
			e.WriteRef(src.SelectedLayer);
			e.WriteUrl(src.Initialized);
			e.WriteUrl(src.Loaded);
			// Width and height are both Single and sit side by side, so swapping them on one side
			// alone goes unnoticed by type: a 1024 by 768 scene would load as 768 by 1024.
			e.Write(src.ViewPortWidth);
			e.Write(src.ViewPortHeight);
			e.WriteRef(src.Camera);
			e.Write(src.AllowMultimpleScriptsInstances);
			e.WriteRefList(src.VariablesList);
			e.WriteUrl(src.UpdateFrame);
			// The explicit type argument selects the generic Write<Color>; Deserialize reads the
			// same slot with Read<Color>.
			e.Write<RenriNex.Mathematics.Color>(src.AmbientColor);
			e.Write<RenriNex.Mathematics.Color>(src.FogColor);
			e.Write(src.FogStart);
			e.Write(src.FogDensity);
			e.Write(src.FogScale);
			e.Write(src.EnableFog);
			e.Write(src.FrameId);
			e.Write(src.LastUpdateTime);
			e.Write<RenriNex.Mathematics.Color>(src.BackgroundColor);
			e.Write(src.IgnoreStaticPhysics);
			e.Write(src.ControlUniqueNames);
			e.Write(src.Behavior);
			e.WriteRef(src.BehaviorOptions);
			e.WriteRef(src.NativeDataModel);
			e.Write(src.EnableBehavior);
			e.WriteRef(src.MetaData);
			e.Write(src.Id);
			e.Write(src.Name);
			e.WriteRef(src.EventBusData);
			e.WriteRefList(src.Groups);
			e.Write(src.IsSelected);
			e.WriteRefList(src.Layers);
			e.WriteRef(src.AtlasMap);
			e.WriteRefList(src.Components);
			// ComponentsGroups is the last value written, so anything appended after it must also
			// be read after it in Deserialize.
			e.WriteStringRefDictionary(src.ComponentsGroups);
		} // Serialize

		/// <summary>
		/// Fills an existing GuiScene from e, assigning each member as it is read, in exactly the
		/// order Serialize wrote them; a reordered, missing or extra read would shift every later
		/// member onto the wrong data.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			// Same cast rules as Serialize: a non-GuiScene throws InvalidCastException, and a null
			// value fails with NullReferenceException at the first assignment.
			RenriNex.Objects.Models.Scenes.GuiScene x = (RenriNex.Objects.Models.Scenes.GuiScene)value;
			// ReadRef here pairs with WriteRef for StartGameTalk and EndGameTalk, while the later
			// Event members use ReadUrl to match WriteUrl.
			x.StartGameTalk = e.ReadRef<RenriNex.Objects.Models.Events.Event>();
			x.EndGameTalk = e.ReadRef<RenriNex.Objects.Models.Events.Event>();
			x.Bundle = e.ReadString();
			x.Resources = e.ReadStringArray1();
			// The type argument to Read must match what Serialize wrote at this slot; reading a
			// Single where a Boolean was written would misread this value and each later one.
			x.OverrideGravity = e.Read<System.Boolean>();
			x.Gravity = e.Read<System.Single>();
			x.AtlasName = e.ReadString();
			x.Expanded = e.Read<System.Boolean>();
			x.Visible = e.Read<System.Boolean>();
			x.Locked = e.Read<System.Boolean>();
			x.GamepadKeyPressed = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			x.GamepadKeyReleased = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			x.BackPressed = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			x.GameSuspend = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			x.GameResume = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			x.StartTalk = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			x.EndTalk = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			x.StartMoveLeft = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			x.HoldMoveLeft = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			x.EndMoveLeft = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			x.StartMoveTop = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			x.HoldMoveTop = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			x.EndMoveTop = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			x.StartMoveBottom = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			x.HoldMoveBottom = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			x.EndMoveBottom = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			x.StartMoveRight = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			x.HoldMoveRight = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			x.EndMoveRight = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			x.SelectedLayer = e.ReadRef<RenriNex.Objects.Models.Layer>();
			x.Initialized = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			x.Loaded = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			x.ViewPortWidth = e.Read<System.Single>();
			x.ViewPortHeight = e.Read<System.Single>();
			x.Camera = e.ReadRef<RenriNex.Objects.Models.Entities.Camera>();
			x.AllowMultimpleScriptsInstances = e.Read<System.Boolean>();
			x.VariablesList = e.ReadRefList<RenriNex.Objects.Models.Scenes.SceneVariable>();
			x.UpdateFrame = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			x.AmbientColor = e.Read<RenriNex.Mathematics.Color>();
			x.FogColor = e.Read<RenriNex.Mathematics.Color>();
     		// The three fog floats are read as FogStart, FogDensity, FogScale, the order they were
     		// written; sharing a type, a swap would show only as wrong values.
     		x.FogStart = e.Read<System.Single>();
			x.FogDensity = e.Read<System.Single>();
			x.FogScale = e.Read<System.Single>();
			x.EnableFog = e.Read<System.Boolean>();
			// FrameId is the one Int32 member, read with Read<Int32> to match the Write call that
			// received an int.
			x.FrameId = e.Read<System.Int32>();
			x.LastUpdateTime = e.Read<System.Single>();
			x.BackgroundColor = e.Read<RenriNex.Mathematics.Color>();
     		x.IgnoreStaticPhysics = e.Read<System.Boolean>();
			x.ControlUniqueNames = e.Read<System.Boolean>();
			x.Behavior = e.ReadString();
			x.BehaviorOptions = e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
			x.NativeDataModel = e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
			x.EnableBehavior = e.Read<System.Boolean>();
			x.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
			x.Id = e.ReadString();
			x.Name = e.ReadString();
			x.EventBusData = e.ReadRef<RenriNex.Objects.Models.Scenes.EventBus>();
			x.Groups = e.ReadRefList<RenriNex.Objects.Models.Group>();
			x.IsSelected = e.Read<System.Boolean>();
			x.Layers = e.ReadRefList<RenriNex.Objects.Models.Layer>();
			x.AtlasMap = e.ReadRef<RenriNex.Objects.Models.Scenes.SceneAtlasMap>();
			x.Components = e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>();
			// The final read for this scene, matching the final WriteStringRefDictionary, with
			// string keys and ComponentsGroup values.
			x.ComponentsGroups = e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
		} // Deserialize
	} // ExtensionSerializerRenriNexObjectsModelsScenesGuiScene
}
