/*
 * Serializes and clones StaticDataInfo, which holds two lists of LayerStaticData, one for the game
 * scene and one for the GUI scene. Each list is handled as a list of references: CloneRefList when
 * cloning, and WriteRefList and ReadRefList on the stream. The game scene list always comes first
 * and the GUI scene list second.
 */
namespace RenriNex.SerializerBooster
{
	using System.Collections.Generic;
	using RenriNex;
	using RenriNex.Engine;
	using RenriNex.Engine.StaticSerialization;
	using RenriNex.Objects;
	using RenriNex.Mathematics;
	using RenriNex.Utilities;
	using RenriNex.Engine.Content;
	using RenriNex.Objects.Models.Scenes;
	
	using Models = RenriNex.Objects.Models;
	using Scenes = RenriNex.Objects.Models.Scenes;
	using Abstracts = RenriNex.Objects.Models.Abstracts;
	
	public class ExtensionSerializerRenriNexObjectsStaticDataInfo : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new RenriNex.Objects.StaticDataInfo ();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty ("GameSceneStaticData", "System.Collections.Generic.List<RenriNex.Objects.Models.Scenes.LayerStaticData>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Scenes.LayerStaticData>), null);
			e.AddProperty ("GuiSceneStaticData", "System.Collections.Generic.List<RenriNex.Objects.Models.Scenes.LayerStaticData>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Scenes.LayerStaticData>), null);
		}

		public object Clone (object value, CloneArgs e)
		{
			if (value == null) {
				return null;
			}
			var target = new RenriNex.Objects.StaticDataInfo ();
			CloneMembers (value, target, e);
			return target;
		}

		public void CloneMembers (object source, object target, CloneArgs e)
		{
			var v_old = source as RenriNex.Objects.StaticDataInfo;
			var v_new = target as RenriNex.Objects.StaticDataInfo;
			if (v_old == null) {
				return;
			}
			if (v_new == null) {
				return;
			}
			// The pair is registered before either list is cloned.
			e.RegisterClone (source, v_new);
			// The clone gets the list that CloneRefList returns instead of a plain assignment of
			// the source's list.
			v_new.GameSceneStaticData = e.CloneRefList<RenriNex.Objects.Models.Scenes.LayerStaticData> (v_old.GameSceneStaticData);
			v_new.GuiSceneStaticData = e.CloneRefList<RenriNex.Objects.Models.Scenes.LayerStaticData> (v_old.GuiSceneStaticData);
		}

		public void Serialize (object value, SerializeWriter e)
		{
			var v = (RenriNex.Objects.StaticDataInfo)value;
			// The game scene list is written first; Deserialize must read it first too, or the two
			// lists swap.
			e.WriteRefList<RenriNex.Objects.Models.Scenes.LayerStaticData> (v.GameSceneStaticData);
			e.WriteRefList<RenriNex.Objects.Models.Scenes.LayerStaticData> (v.GuiSceneStaticData);
		}

		public void Deserialize (object value, SerializeReader e)
		{
			var v = (RenriNex.Objects.StaticDataInfo)value;
			// Both properties are replaced by the lists ReadRefList returns, dropping whatever
			// lists the instance held.
			v.GameSceneStaticData = e.ReadRefList<RenriNex.Objects.Models.Scenes.LayerStaticData> ();
			v.GuiSceneStaticData = e.ReadRefList<RenriNex.Objects.Models.Scenes.LayerStaticData> ();
		}
	}
}
