/*
 * Maps DataPackage onto the serializer engine; its members include scene lists, a resource folder,
 * a style folder, package options and atlas and locale lists. SerializeHeader declares twenty
 * properties, and Serialize, Deserialize and CloneMembers visit the same twenty in the same order,
 * so that order is the stream layout. Plain values and strings are copied or written directly,
 * nested objects and lists go through the Ref and RefList calls on e, and the two string maps go
 * through the StringStringDictionary calls. Clone creates an empty DataPackage and fills it
 * through CloneMembers, which registers the pair before copying any member.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsDataPackage : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new DataPackage ();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			// Each entry gives the property name, its type name as a string, the matching Type and
			// a null fourth argument, and the order here matches the write and read order below.
			e.AddProperty ("EnableHighlighting", "System.Boolean", typeof(bool), null);
			e.AddProperty ("Expanded", "System.Boolean", typeof(bool), null);
			e.AddProperty ("Options", "RenriNex.Objects.Models.PackageOptions", typeof(RenriNex.Objects.Models.PackageOptions), null);
			// MetaData, Id and Name are accessed below through a BasicObject cast, so the members
			// reached are those of BasicObject even if DataPackage declares members of its own
			// with the same names.
			e.AddProperty ("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
			e.AddProperty ("Id", "System.String", typeof(string), null);
			e.AddProperty ("Name", "System.String", typeof(string), null);
			e.AddProperty ("Version", "System.Int32", typeof(int), null);
			// Both mappings are string-to-string dictionaries with their own write, read and clone
			// calls on e rather than the Ref helpers.
			e.AddProperty ("SplashMapping", "System.Collections.Generic.Dictionary<System.String, System.String>", typeof(System.Collections.Generic.Dictionary<string, string>), null);
			e.AddProperty ("GuiMapping", "System.Collections.Generic.Dictionary<System.String, System.String>", typeof(System.Collections.Generic.Dictionary<string, string>), null);
			e.AddProperty ("SharedScriptsContainer", "RenriNex.Objects.Models.Scenes.GameScene", typeof(RenriNex.Objects.Models.Scenes.GameScene), null);
			e.AddProperty ("SplashScenes", "System.Collections.Generic.List<RenriNex.Objects.Models.Scenes.SplashScene>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Scenes.SplashScene>), null);
			e.AddProperty ("GuiScenes", "System.Collections.Generic.List<RenriNex.Objects.Models.Scenes.GuiScene>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Scenes.GuiScene>), null);
			e.AddProperty ("Scenes", "System.Collections.Generic.List<RenriNex.Objects.Models.Scenes.GameScene>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Scenes.GameScene>), null);
			e.AddProperty ("Prefabs", "System.Collections.Generic.List<RenriNex.Objects.Models.Scenes.PrefabScene>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Scenes.PrefabScene>), null);
			e.AddProperty ("Resources", "RenriNex.Objects.Models.Resources.ResourceFolder", typeof(RenriNex.Objects.Models.Resources.ResourceFolder), null);
			e.AddProperty ("UIStyles", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFolder", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFolder), null);
			e.AddProperty ("CurrentSceneName", "System.String", typeof(string), null);
			e.AddProperty ("PlayMode", "System.Boolean", typeof(bool), null);
			e.AddProperty ("AtlasData", "System.Collections.Generic.List<RenriNex.Objects.Models.AtlasData>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.AtlasData>), null);
			e.AddProperty ("LocalesData", "System.Collections.Generic.List<RenriNex.Objects.Models.LocaleData>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.LocaleData>), null);
		}

		public object Clone (object value, CloneArgs e)
		{
			// A null value returns null without creating or registering anything.
			if (value == null)
				return null;

			DataPackage p = new DataPackage ();

			CloneMembers (value, p, e);

			return p;
		}

		public void CloneMembers (object source, object target, CloneArgs e)
		{
			DataPackage p = source as DataPackage;
			DataPackage x = target as DataPackage;
	
			// If either side is not a DataPackage, the as cast yields null and the method returns
			// before registration, leaving the target untouched.
			if (p == null)
				return;
			if (x == null)
				return;

			// Registration comes before any member is cloned, so every CloneRef and CloneRefList
			// call below runs after e already holds this source-target pair.
			e.RegisterClone (source, x);

			// The bool, int and string members are assigned directly; strings are immutable, so
			// the shared reference cannot change under either object.
			x.EnableHighlighting = p.EnableHighlighting;
			x.Expanded = p.Expanded;
			x.Options = e.CloneRef<RenriNex.Objects.Models.PackageOptions> (p.Options);
			((BasicObject)x).MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData> (((BasicObject)p).MetaData);
			((BasicObject)x).Id = ((BasicObject)p).Id;
			((BasicObject)x).Name = ((BasicObject)p).Name;
			x.Version = p.Version;
			x.SplashMapping = e.CloneStringStringDictionary (p.SplashMapping);
			x.GuiMapping = e.CloneStringStringDictionary (p.GuiMapping);
			x.SharedScriptsContainer = e.CloneRef<RenriNex.Objects.Models.Scenes.GameScene> (p.SharedScriptsContainer);
			x.SplashScenes = e.CloneRefList<RenriNex.Objects.Models.Scenes.SplashScene> (p.SplashScenes);
			x.GuiScenes = e.CloneRefList<RenriNex.Objects.Models.Scenes.GuiScene> (p.GuiScenes);
			x.Scenes = e.CloneRefList<RenriNex.Objects.Models.Scenes.GameScene> (p.Scenes);
			x.Prefabs = e.CloneRefList<RenriNex.Objects.Models.Scenes.PrefabScene> (p.Prefabs);
			x.Resources = e.CloneRef<RenriNex.Objects.Models.Resources.ResourceFolder> (p.Resources);
			x.UIStyles = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFolder> (p.UIStyles);
			x.CurrentSceneName = p.CurrentSceneName;
			x.PlayMode = p.PlayMode;
			x.AtlasData = e.CloneRefList<RenriNex.Objects.Models.AtlasData> (p.AtlasData);
			x.LocalesData = e.CloneRefList<RenriNex.Objects.Models.LocaleData> (p.LocalesData);
		}

		public void Serialize (object value, SerializeWriter e)
		{
			// The hard cast throws InvalidCastException for another type, and a null value fails
			// at the first member access.
			DataPackage p = (DataPackage)value;

			// Write order is the stream format: Deserialize must read the same twenty values in
			// this exact order, and adding, removing or reordering a line here needs the same
			// change in Deserialize and SerializeHeader.
			e.Write (p.EnableHighlighting);
			e.Write (p.Expanded);
			e.WriteRef<RenriNex.Objects.Models.PackageOptions> (p.Options);
			e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData> (((BasicObject)p).MetaData);
			// Id and Name use plain Write, and their reads use ReadString, just as
			// CurrentSceneName does.
			e.Write (((BasicObject)p).Id);
			e.Write (((BasicObject)p).Name);
			e.Write (p.Version);
			e.WriteStringStringDictionary (p.SplashMapping);
			e.WriteStringStringDictionary (p.GuiMapping);
			e.WriteRef<RenriNex.Objects.Models.Scenes.GameScene> (p.SharedScriptsContainer);
			e.WriteRefList<RenriNex.Objects.Models.Scenes.SplashScene> (p.SplashScenes);
			e.WriteRefList<RenriNex.Objects.Models.Scenes.GuiScene> (p.GuiScenes);
			e.WriteRefList<RenriNex.Objects.Models.Scenes.GameScene> (p.Scenes);
			e.WriteRefList<RenriNex.Objects.Models.Scenes.PrefabScene> (p.Prefabs);
			e.WriteRef<RenriNex.Objects.Models.Resources.ResourceFolder> (p.Resources);
			e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFolder> (p.UIStyles);
			e.Write (p.CurrentSceneName);
			e.Write (p.PlayMode);
			e.WriteRefList<RenriNex.Objects.Models.AtlasData> (p.AtlasData);
			e.WriteRefList<RenriNex.Objects.Models.LocaleData> (p.LocalesData);
		}

		public void Deserialize (object value, SerializeReader e)
		{
			DataPackage p = (DataPackage)value;
		
			// Reads pair one for one with the writes in Serialize: Read<bool> and Read<int> match
			// the bool and int writes, and ReadString matches each string write.
			p.EnableHighlighting = e.Read<bool> ();
			p.Expanded = e.Read<bool> ();
			p.Options = e.ReadRef<RenriNex.Objects.Models.PackageOptions> ();
			((BasicObject)p).MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData> ();
			((BasicObject)p).Id = e.ReadString ();
			((BasicObject)p).Name = e.ReadString ();
			p.Version = e.Read<int> ();
			p.SplashMapping = e.ReadStringStringDictionary ();
			p.GuiMapping = e.ReadStringStringDictionary ();
			p.SharedScriptsContainer = e.ReadRef<RenriNex.Objects.Models.Scenes.GameScene> ();
			p.SplashScenes = e.ReadRefList<RenriNex.Objects.Models.Scenes.SplashScene> ();
			p.GuiScenes = e.ReadRefList<RenriNex.Objects.Models.Scenes.GuiScene> ();
			p.Scenes = e.ReadRefList<RenriNex.Objects.Models.Scenes.GameScene> ();
			p.Prefabs = e.ReadRefList<RenriNex.Objects.Models.Scenes.PrefabScene> ();
			p.Resources = e.ReadRef<RenriNex.Objects.Models.Resources.ResourceFolder> ();
			p.UIStyles = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFolder> ();
			p.CurrentSceneName = e.ReadString ();
			p.PlayMode = e.Read<bool> ();
			p.AtlasData = e.ReadRefList<RenriNex.Objects.Models.AtlasData> ();
			p.LocalesData = e.ReadRefList<RenriNex.Objects.Models.LocaleData> ();
		}
	}
}
