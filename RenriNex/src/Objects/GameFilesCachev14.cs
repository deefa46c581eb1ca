/*
 * Reads game content from a ContentBundle by deserializing named streams with the shared
 * RuntimeSerializer and the default string converter. LoadPackage builds a DataPackage in a fixed
 * order: the package file, then the shared scripts wrapped in a scene named Shared, then
 * resources, then styles. Because the string converter is global, loading a package replaces the
 * resource mapping for every user of that converter.
 */
#region

using System.IO;
using RenriNex.Engine.Content;
using RenriNex.Engine.RuntimeSerialization;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Scenes;

#endregion

namespace RenriNex.Objects
{
	public class GameFilesCacheV14 : IGameFilesCache
	{
		/// <summary>
		/// Every v14 read goes through the shared RuntimeSerializer and string converter, so there
		/// is no per-cache state to prepare.
		/// </summary>
		private object LoadFile(BinaryReader reader)
		{
			return RuntimeSerializer.Default.Deserialize(reader, BranoniaStringConverter.Default);
		}

		/// <summary>
		/// A missing file gives null, and the single object read is returned after the reader and
		/// stream are disposed.
		/// </summary>
		public object LoadFile(ContentBundle content, string fileName)
		{
			var stream = content.OpenStream(fileName);

			if (stream == null)
				return null;

			using (stream)
			using (var reader = new BinaryReader(stream))
			{
				return LoadFile(reader);
			}
		}

		public ScenesMap LoadMap(ContentBundle content)
		{
			var map = new ScenesMap();
			// ScenesMap reads its own format straight from the reader instead of going through
			// RuntimeSerializer.
			using (var stream = content.OpenStream("scenes.list"))
			using (var reader = new BinaryReader(stream))
				map.Load(reader);

			return map;
		}

		/// <summary>
		/// There is nothing to do here because v14 streams need no separate type header.
		/// </summary>
		public void LoadTypes(ContentBundle content)
		{
		}

		public DataPackage LoadPackage(ContentBundle content)
		{
			var dataPackage = LoadPackageFile(content);

			var eventBus = LoadSharedScriptsFile(content);
			dataPackage.SharedScriptsContainer = new SahredEventsScene
			{
				Name = "Shared",
				EventBus = eventBus
			};
			// A missing or mistyped resource object becomes an empty folder, so the Resources
			// lookup below still has a folder to read.
			dataPackage.Resources = LoadResourcesFile(content) ?? new ResourceFolder();
			// The clear-then-map order matches the v13 loader, so string lookups only see this
			// package's resources.
			BranoniaStringConverter.Default.ClearMap();
			BranoniaStringConverter.Default.MapResources(dataPackage.Resources.Resources, false);

			// Styles are read after the remap, so they are deserialized while this package's
			// resource mapping is in place.
			dataPackage.UIStyles = LoadStylesFile(content) ?? new UIStyleFolder();

			return dataPackage;
		}

		public void LoadScripts(ContentBundle content)
		{
			// The result is thrown away, so this only reads the shared scripts file.
			LoadFile(content, "shared.scripts_shared");
		}

		/// <summary>
		/// There is no work here because this loader keeps no state of its own.
		/// </summary>
		public void LoadCache(ContentBundle content)
		{
		}

		private DataPackage LoadPackageFile(ContentBundle content)
		{
			using (var reader = new BinaryReader(content.OpenStream(GameFiles.Package)))
				return RuntimeSerializer.Default.Deserialize(reader, BranoniaStringConverter.Default) as DataPackage;
		}

		private EventBus LoadSharedScriptsFile(ContentBundle content)
		{
			// This reuses the public LoadFile, so a missing file or an object of another type
			// gives a null EventBus.
			return LoadFile(content, "shared.scripts_shared") as EventBus;
		}

		private ResourceFolder LoadResourcesFile(ContentBundle content)
		{
			using (var reader = new BinaryReader(content.OpenStream(GameFiles.Resources)))
					return RuntimeSerializer.Default.Deserialize(reader, BranoniaStringConverter.Default) as ResourceFolder;
		}

		private UIStyleFolder LoadStylesFile(ContentBundle content)
		{
			using (var reader = new BinaryReader(content.OpenStream(GameFiles.Styles)))
					return RuntimeSerializer.Default.Deserialize(reader, BranoniaStringConverter.Default) as UIStyleFolder;
		}
	}
}
