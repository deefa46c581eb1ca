/*
 * Reads the game's content files from a ContentBundle: the scene map, type tables, package, shared
 * scripts, resources and styles, each from a fixed file name. DeserializeArgsEtalon is the shared
 * template that type loading and most file loaders receive, so LoadCache, which creates it, comes
 * before them. LoadPackage(content) assembles a full DataPackage, substitutes empty folders when
 * resources or styles fail to load, and rebuilds the shared string converter's resource map.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using RenriNex.Engine.Content;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.Objects
{
	public class GameFilesCache
	{
		/// <summary>
		/// LoadCache replaces this with a new instance, and CreateDeserializeArgs carries over only
		/// its Tables.
		/// </summary>
		public DeserializePartialArgs DeserializeArgsEtalon;

		public DeserializePartialArgs CreateDeserializeArgs()
		{
			// Throws NullReferenceException if DeserializeArgsEtalon is unset; the new args get
			// the same Tables value.
			return new DeserializePartialArgs()
			{
				Tables = DeserializeArgsEtalon.Tables
			};
		}

		public ScenesMap Map = new ScenesMap();

		public void LoadMap(ContentBundle content)
		{
			// Without the file the map stays empty, and the missing package is reported by the caller.
			var stream = content.OpenStream("scenes.list");
			if (stream == null)
				return;
			using (var reader = new BinaryReader(stream))
			{
				Map.Load(reader);
			}
		}

		public async Task LoadMapAsync(ContentBundle content)
		{
			using (var reader = new BinaryReader (await content.OpenStreamAsync ("scenes.list")))
			{
				Map.Load(reader);
			}
		}

		public void LoadTypes(ContentBundle content)
		{
			using (var reader = content.OpenStream("types.header"))
			{
				LoadingGameFilesHelper.LoadTypes(DeserializeArgsEtalon, reader);
			}
		}

		public async Task LoadTypesAsync(ContentBundle content)
		{
			using (var reader = await content.OpenStreamAsync("types.header"))
			{
				LoadingGameFilesHelper.LoadTypes(DeserializeArgsEtalon, reader);
			}
		}
			
		/// <summary>
		/// Uses args supplied by the caller, such as ones from CreateDeserializeArgs, instead of
		/// the template.
		/// </summary>
		public DataPackage LoadPackage(DeserializePartialArgs args, ContentBundle content)
		{
			using (var reader = content.OpenStream("package.v13"))
			{
				// The as cast yields null when the file holds a different type.
				return LoadingGameFilesHelper.LoadFile(args, reader) as DataPackage;
			}
		}
			
		public DataPackage LoadPackageFile(ContentBundle content)
		{

			using (var reader = content.OpenStream("package.v13"))
			{
				return LoadingGameFilesHelper.LoadFile(DeserializeArgsEtalon, reader) as DataPackage;
			}
		}
		public EventBus LoadSharedScriptsFile(ContentBundle content)
		{

			using (var reader = content.OpenStream("shared.scripts_shared"))
			{
				return LoadingGameFilesHelper.LoadFile(DeserializeArgsEtalon, reader) as EventBus;
			}
		}

		public ResourceFolder LoadResourcesFile(ContentBundle content)
		{
			using (var reader = content.OpenStream("resources.v13"))
			{
				return LoadingGameFilesHelper.LoadFile(DeserializeArgsEtalon, reader) as ResourceFolder;
			}
		}


		public UIStyleFolder LoadStylesFile(ContentBundle content)
		{
			using (var reader = content.OpenStream("styles.v13"))
			{
				return LoadingGameFilesHelper.LoadFile(DeserializeArgsEtalon, reader) as UIStyleFolder;
			}
		}

		/// <summary>
		/// Only the package itself is required; a missing package returns null before any other
		/// file is read.
		/// </summary>
		public DataPackage LoadPackage(ContentBundle content)
		{
			var package = LoadPackageFile(content);
			if (package == null)
				return null;
			// A null EventBus is still wrapped in the Shared scene.
			var eventBus = LoadSharedScriptsFile(content);
			package.SharedScriptsContainer = new SahredEventsScene { Name = "Shared", EventBus = eventBus };
			package.Resources = LoadResourcesFile(content) ?? new ResourceFolder();
			// The map is cleared before mapping, so resources from a previously loaded package do
			// not remain.
			BranoniaStringConverter.Default.ClearMap();
			BranoniaStringConverter.Default.MapResources(package.Resources.Resources, false);
			package.UIStyles = LoadStylesFile(content) ?? new UIStyleFolder();
			return package;
		}

		/// <summary>
		/// Reads only package.v13, without attaching scripts, resources or styles as
		/// LoadPackage(content) does.
		/// </summary>
		public async Task<DataPackage> LoadPackageAsync(ContentBundle content)
		{
			using (var reader = await content.OpenStreamAsync("package.v13"))
			{
				return LoadingGameFilesHelper.LoadFile(DeserializeArgsEtalon, reader) as DataPackage;
			}
		}

		public void LoadScripts(DeserializePartialArgs args, ContentBundle content)
		{
			using (var stream = content.OpenStream("shared.scripts_shared"))
			{
				LoadingGameFilesHelper.LoadFile(args, stream);
			}
		}



		/// <summary>
		/// Copies the whole named file through a MemoryStream in 1 MiB chunks and replaces the
		/// caller's array reference with the result.
		/// </summary>
		static void CreateCahce(ref byte[] data, ContentBundle content, string fileName)
		{
			var buffer = new byte[1024 * 1024];
			using (var ms = new MemoryStream())
			{
				using (var stream = content.OpenStream(fileName))
				{
					int actualLength;
					while ((actualLength = stream.Read(buffer, 0, 1024 * 1024)) > 0)
					{
						ms.Write(buffer, 0, actualLength);
					}
				}
				data = ms.ToArray();
			}
		}

		public void LoadCache(ContentBundle content)
		{
			// The bundle is not read; only the template args are reset.
			DeserializeArgsEtalon = new DeserializePartialArgs();
		}
	}
}
