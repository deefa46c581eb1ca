/*
 * Drives scene loading and updating through the platform download client, while the state checks
 * come from DownloadEmulator flags. LoadScene and Update first wait until DownloadEmulator reports
 * a connection, then run LoadFiles. LoadFiles issues an empty download request and relays progress
 * to the splash screen through SceneManager.ExecuteInUpdate. The static cancellation source exists
 * only while LoadFiles runs, so CancelDownload has no effect outside that window. BytesDownload
 * and BytesAll are shared static progress values that are reset at the start of each load.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RenriNex.Platform;
using RenriNex.Platform.Downloads;
using RenriNex.Utilities;

namespace RenriNex.Objects
{
	public static class CdnClientEmulator
	{
		private static CancellationTokenSource CancellationTokenSource;

		/// <summary>
		/// How much of the emulated load has arrived, out of BytesAll; the client reports only a
		/// fraction, so the whole counts as 1.
		/// </summary>
		public static float BytesDownload;
		public static float BytesAll;

		public static void CancelDownload()
		{
            CancellationTokenSource?.Cancel();
		}

        /// <summary>
        /// Progress tuples carry a fraction in Item1 and a message in Item2. Item1 is stored in
        /// BytesDownload before the caller's handler runs, so BytesDownload tracks the fraction of
        /// BytesAll, which is 1. The token source is disposed and cleared only after the download
        /// and the update-thread await finish.
        /// </summary>
        private static async Task<bool> LoadFiles(EventHandler<Tuple<float, string>> progress = null, bool retry = true)
        {
            CancellationTokenSource = new CancellationTokenSource();
            BytesDownload = 0;
            BytesAll = 1;

            var downloadClient = PlatformFacade.DownloadClientFactory.CreateDownloadClient(new DownloadConfig
            {
                Progress = (sender, t) =>
                {
                    BytesDownload = t.Item1;
                    progress?.Invoke(sender, t);
                },
                CTokenSource = CancellationTokenSource,
            });

            var response = await downloadClient.Download(new DownloadRequest[] { }, retry: retry);

            await SceneManager.ExecuteInUpdateAsync(() => { });

            CancellationTokenSource?.Dispose();
            CancellationTokenSource = null;
            
			return response.IsSuccess;
        }

        /// <summary>
        /// Returns at once when already connected. Otherwise it shows the wait message at 0 percent
        /// and polls the flag once a second, with no timeout.
        /// </summary>
        private static async Task WaitForConnection(SceneManager manager)
        {
            if (DownloadEmulator.Shared.HasConnection)
                return;
            
            // start the connection wait process
            await manager.RiseSplashProgressAsync(manager._splash, 0, Messages.WaitForConnection);
            while (!DownloadEmulator.Shared.HasConnection)
            {
                await Task.Delay(1000);
            }
        }

		/// <summary>
		/// After a 100 ms delay the result is the emulator's CanPlay flag.
		/// </summary>
		public static async Task<bool> CheckIfCanPlay(SceneManager manager, string sceneName)
		{
			await Task.Delay(100);
			return DownloadEmulator.Shared.CanPlay;
		}
		public static async Task<bool> CheckIfHasUpdate(SceneManager manager, bool retry)
		{
			await Task.Delay(100);
			return DownloadEmulator.Shared.HasUpdate;
		}
		/// <summary>
		/// When an update is pending, it shows the restart message and returns false without
		/// loading anything. Otherwise each progress fraction becomes a percentage, so 0.42 becomes
		/// 42, and is posted to the splash through ExecuteInUpdate.
		/// </summary>
		public static async Task<bool> LoadScene(SceneManager manager, string sceneName)
		{
            await WaitForConnection(manager);

            if (await CheckIfHasUpdate(manager, true))
			{
                await manager.RiseSplashProgressAsync(manager._splash, 0, Messages.RestartGameForUpdate);
				return false;
			}

			var result = await LoadFiles((sender, t) => SceneManager.ExecuteInUpdate(() =>
			{
                manager.RiseSplashProgress(manager._splash, (int)(t.Item1 * 100), t.Item2);
			}));

			return result;
		}
		/// <summary>
		/// Runs the same download as LoadScene but skips the update check and discards the result.
		/// The four listed messages are swapped for their update-specific forms, and any other text
		/// is shown unchanged.
		/// </summary>
		public static async Task Update(SceneManager manager)
		{
            await WaitForConnection(manager);

            await LoadFiles((sender, t) => SceneManager.ExecuteInUpdate(() =>
			{
                string text = t.Item2;

                if (text.Equals(Messages.Downloading))
                {
                    text = Messages.Update;
                }
                else if (text.Equals(Messages.NetworkError))
                {
                    text = Messages.NetworkErrorUpdate;
                }
                else if (text.Equals(Messages.WriteFileError))
                {
                    text = Messages.WriteFileErrorUpdate;
                }
                else if (text.Equals(Messages.WaitForConnection))
                {
                    text = Messages.WaitForConnectionUpdate;
                }

                manager.RiseSplashProgress(manager._splash, (int)(t.Item1 * 100), text);
			}));
		}
	}
}
