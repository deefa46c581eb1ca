/*
 * Reads a content bundle's binary game files through one shared DeserializePartialArgs instance.
 * LoadCache must run first to create that instance. LoadTypes then fills its type tables from
 * "types.header", and every later load deserializes against those tables. LoadPackage builds a
 * DataPackage from the package, shared scripts, resources and styles files, then remaps the
 * default string converter to the loaded resources. LoadMap reads the scene list separately
 * through ScenesMap.
 */
#region

using System.IO;
using RenriNex.Engine.Content;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Scenes;

#endregion

namespace RenriNex.Objects
{
	public class GameFilesCachev13 : IGameFilesCache
	{
		/// <summary>
		/// Reference args holding the type tables; null until LoadCache runs.
		/// </summary>
		private DeserializePartialArgs _deserializeArgsEtalon;

		/// <summary>
		/// Builds a new args object that reuses the reference tables, so LoadFile(Stream) doesn't
		/// deserialize on the reference instance itself.
		/// </summary>
		private DeserializePartialArgs CreateDeserializeArgs() =>
			new DeserializePartialArgs
			{
				Tables = _deserializeArgsEtalon.Tables
			};

		private object LoadFile(Stream stream)
		{
			// Disposing the BinaryReader also closes the stream that was passed in.
			using (var reader = new BinaryReader(stream))
				return CreateDeserializeArgs().Deserialize(reader, false);
		}

		private DataPackage LoadPackageFile(ContentBundle content)
		{
			using (var stream = content.OpenStream(GameFiles.Package))
				using (var reader = new BinaryReader(stream))
					return _deserializeArgsEtalon.Deserialize(reader, false) as DataPackage;
		}

		private EventBus LoadSharedScriptsFile(ContentBundle content)
		{
			using (var stream = content.OpenStream("shared.scripts_shared"))
				return LoadingGameFilesHelper.LoadFile(_deserializeArgsEtalon, stream) as EventBus;
		}

		private ResourceFolder LoadResourcesFile(ContentBundle content)
		{
			using (var stream = content.OpenStream(GameFiles.Resources))
				using (var reader = new BinaryReader(stream))
					return _deserializeArgsEtalon.Deserialize(reader, false) as ResourceFolder;
		}

		private UIStyleFolder LoadStylesFile(ContentBundle content)
		{
			using (var stream = content.OpenStream(GameFiles.Styles))
				using (var reader = new BinaryReader(stream))
					return _deserializeArgsEtalon.Deserialize(reader, false) as UIStyleFolder;
		}

		/// <summary>
		/// Unlike the private loaders, this checks for a null stream before wrapping it in a
		/// reader.
		/// </summary>
		public object LoadFile(ContentBundle content, string fileName)
		{
			var stream = content.OpenStream(fileName);

			// A missing file yields null instead of throwing.
			if (stream == null)
				return null;

			using (stream)
			{
				return LoadFile(stream);
			}
		}

		public ScenesMap LoadMap(ContentBundle content)
		{
			ScenesMap map = new ScenesMap();
			using (var stream = content.OpenStream("scenes.list"))
				using (var reader = new BinaryReader(stream))
					map.Load(reader);

			return map;
		}

		public void LoadTypes(ContentBundle content)
		{
			using (var stream = content.OpenStream("types.header"))
				using (var reader = new BinaryReader(stream))
					_deserializeArgsEtalon.DeserializeTypes(reader);
		}

		public DataPackage LoadPackage(ContentBundle content)
		{
			// The package file must deserialize to a DataPackage, because the assignments below
			// dereference it.
			var dataPackage = LoadPackageFile(content);

			var eventBus = LoadSharedScriptsFile(content);
			// If the scripts file doesn't deserialize to an EventBus, the "as" cast leaves this
			// scene with a null EventBus.
			dataPackage.SharedScriptsContainer = new SahredEventsScene
			{
				Name = "Shared",
				EventBus = eventBus
			};
			// A null or non-ResourceFolder result becomes an empty folder, so the mapping below
			// always has a folder to read.
			dataPackage.Resources = LoadResourcesFile(content) ?? new ResourceFolder();
			// The converter map is cleared and then rebuilt from this package's resources, in that
			// order.
			BranoniaStringConverter.Default.ClearMap();
			BranoniaStringConverter.Default.MapResources(dataPackage.Resources.Resources, false);

			dataPackage.UIStyles = LoadStylesFile(content) ?? new UIStyleFolder();

			return dataPackage;
		}

		public void LoadScripts(ContentBundle content)
		{
			// The result is discarded, and a missing file yields null without error.
			LoadFile(content, "shared.scripts_shared");
		}

		public void LoadCache(ContentBundle content)
		{
			// Must be called before LoadTypes and every other load, all of which use this
			// instance.
			_deserializeArgsEtalon = new DeserializePartialArgs();
		}
	}
}
