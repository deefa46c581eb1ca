/*
 * Turns downloaded PNG files into textures keyed by name. Each call polls FilesDownloader until
 * the file is on disk, and each decoded texture is kept.
 */
using System.Collections.Generic;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;

namespace RenriNex.Objects
{
	public class ImageDownloader
	{
		private FilesDownloader _downloader;

		private Dictionary<string, ITextureImage> _icons = new Dictionary<string, ITextureImage>();

		public ImageDownloader()
		{
			_downloader = new FilesDownloader();
		}

		public ITextureImage RequestImage(string key, string url)
		{
			if (_icons.ContainsKey(key))
				return _icons[key];

			var imageName = _downloader.RequestFile(key, url);
			// Null until the download completes, so callers retry.
			if (string.IsNullOrEmpty(imageName))
				return null;

			using (var stream = PlatformFacade.Storage.OpenRead(imageName))
			{
				var icon = PlatformFacade.ResourceBundle.LoadPngTexture(stream);
				// A failed decode isn't stored, so the file is read and decoded again on the next
				// request.
				if (icon != null)
				{
					_icons.Add(key, icon);
					return icon;
				}
			}

			return null;
		}

		public void Stop()
		{
			_downloader.CancelAll();
			// FilesDownloader keeps its path cache, so later requests reload textures from disk
			// without downloading again.
			_icons.Clear();
		}
	}
}
