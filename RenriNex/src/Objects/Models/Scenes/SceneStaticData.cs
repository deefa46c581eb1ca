/*
 * Reads and writes a scene's static data section: a count, then for each entry an owner path
 * string followed by a LayerStaticData block. The first Load returns detached path and layer
 * pairs. The second attaches each layer to the scene object found by that path or id.
 * GetStaticData collects every non-empty layer from the scene's containers, keyed by SavePath, and
 * Save writes that dictionary in the same format.
 */
using System.Collections.Generic;
using System.IO;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.Objects.Models.Scenes
{
	public class IsolatedStaticData
	{
		public string Path;
		public LayerStaticData StaticData;
	}

	public static class SceneStaticData
	{
		public static IsolatedStaticData[] Load(DataPackage package, BinaryReader reader)
		{
			var length = reader.ReadInt32();
			var result = new List<IsolatedStaticData>();
			for (var i = 0; i < length; i++)
			{
				var path = reader.ReadString();
				var layer = new LayerStaticData();
				layer.Load(package, reader);
				result.Add(new IsolatedStaticData {StaticData = layer, Path = path});
			}
			return result.ToArray();
		}

		public static void Load(BasicScene scene, BinaryReader reader, bool sortByLayers = true)
		{
			var count = reader.ReadInt32();
			scene.ClearStaticData();
			for (var i = 0; i < count; i++)
			{
				var ownerPath = reader.ReadString();
				var theSceneStaticData = new LayerStaticData { OwnerPath = ownerPath };
				theSceneStaticData.Load(scene.Package, reader);
				// Looks the owner up by path first and then by object id. The result is null if
				// neither match is a static data container.
				var parent = (scene.FindByPath(ownerPath) as IStaticDataContainer) ?? (scene.FindObjectById(ownerPath) as IStaticDataContainer);
				// When sorting by layers, the layer is handed to its owning container and is
				// dropped if there is no owner. Otherwise it is added to the scene directly with
				// its parent recorded.
				if (sortByLayers)
				{
					if (parent != null)
						parent.SetStaticRenderData(theSceneStaticData);
				}
				else
				{
					theSceneStaticData.ParentContaner = parent;
					scene.AddStaticData(theSceneStaticData);
				}
				// Load always creates Items, so this loop is safe to run. A null parent here makes
				// the items always visible.
				foreach (var item in theSceneStaticData.Items)
				{
					item.ParentContaner = parent;
				}

			}
		}

		public static Dictionary<string, LayerStaticData> GetStaticData(BasicScene scene)
		{
			var saveData = new Dictionary<string, LayerStaticData>();
			scene.Foreach(bo =>
				{
					var owner = bo as IStaticDataContainer;
					var staticData = owner == null ? null : owner.GetStaticRenderData();
					if (staticData == null || staticData.Items == null) return;
					if (staticData.Items.Length == 0)return;
					// Dictionary.Add throws if two containers share the same SavePath.
					saveData.Add(owner.SavePath, staticData);
				});
			return saveData;
		}

		public static void Save(BasicScene scene, Dictionary<string, LayerStaticData> saveData, BinaryWriter writer)
		{
			writer.Write(saveData.Count);
			foreach (var layer in saveData)
			{
				writer.Write(layer.Key);
				layer.Value.Save(scene.Package, writer);
			}
		}
	}
}
