/*
 * Starts background downloads of files into the temp folder and answers later polls with the local
 * path. The first RequestFile for a key starts a DownloadTask and returns null. On success the
 * task records the target path in the cache and drops its task entry. On failure it only drops the
 * entry, so a later request retries.
 */
#region

using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RenriNex.Platform;
using RenriNex.Platform.Downloads;

#endregion

namespace RenriNex.Objects
{
	public class FilesDownloader
	{
		private Dictionary<string, Task> _tasks = new Dictionary<string, Task>();

		private Dictionary<string, string> _loadedCache = new Dictionary<string, string>();
		private IDownloadClient _downloadClient;
		/// <summary>
		/// Static, so each new instance replaces it and CancelAll on any instance cancels the one
		/// created last.
		/// </summary>
		private static CancellationTokenSource CancellationTokenSource;

		public FilesDownloader()
		{
			CancellationTokenSource = new CancellationTokenSource();
			var config = new DownloadConfig
			{
				Progress = null,
				CTokenSource = CancellationTokenSource
			};
			_downloadClient = PlatformFacade.DownloadClientFactory.CreateDownloadClient(config);
		}

		public string RequestFile(string key, string url)
		{
			lock (_loadedCache)
				if (_loadedCache.ContainsKey(key))
					return _loadedCache[key];

			lock (_tasks)
				if (!_tasks.ContainsKey(key))
				{
					var path = System.IO.Path.Combine(PlatformFacade.Folders.TempFolder, key);
					_tasks.Add(key, DownloadTask(key, new DownloadRequest(url, path, false)));
				}

			// Null means the file isn't ready yet, and callers poll again.
			return null;
		}

		private async Task DownloadTask(string key, IDownloadRequest request)
		{
			IDownloadResponse result = await _downloadClient.Download(new[] { request }, false);
			if (result.IsSuccess)
			{
				// A cancelled download returns before removing its key from _tasks, so later
				// requests for that key start nothing and never get a path.
				if (CancellationTokenSource.IsCancellationRequested) return;
				lock (_loadedCache) _loadedCache.Add(key, request.Target);
				lock (_tasks) _tasks.Remove(key);
			}
				
			else
			{
				lock (_tasks) _tasks.Remove(key);
			}
		}

        public void CancelAll()
        {
            if (CancellationTokenSource != null)
                CancellationTokenSource.Cancel();
        }
    }
}
