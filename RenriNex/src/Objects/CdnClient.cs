/*
 * Keeps the content bundles in the platform downloads folder in step with a CDN, and also fetches
 * a config snapshot and a versions file from the upload location. A typical flow loads the version
 * container, picks ContentVersion with SetupVersion (which then becomes part of every bundle URL),
 * compares the local and remote bundle manifests, then either syncs all changed bundles through
 * Update or fetches one scene's bundles through LoadScene. All state is static and shared between
 * calls: the cached manifests, the versions, the pending scene downloads and one
 * CancellationTokenSource that CancelDownload acts on. Each transfer uses a download client built
 * by PlatformFacade and given that token source.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RenriNex.Bundles;
using RenriNex.Bundles.Versioning;
using RenriNex.Objects.Models;
using RenriNex.Platform;
using RenriNex.Platform.Downloads;
using RenriNex.Utilities;

#endregion

namespace RenriNex.Objects
{
    public static class CdnClient
    {
        /// <summary>
        /// Preference key for the Last-Modified string of the last stored config snapshot;
        /// LoadConfig compares it with the server's value to decide whether to download again.
        /// </summary>
        public const string ConfigDatePreference = "config_date"; 
        public const string ConfigFileUrlName = "config_snapshot.moondata";
        public const string ConfigFileName = "config_snapshot";
        public const string ConfigTempFileName = "config_snapshot.tmp";

        public static string DebugStatus = string.Empty;
        public static string DownloadStatus = string.Empty;
        public static IRetryDialog RetryDialog;

        /// <summary>
        /// Local manifest read from disk. GetDownloadsList reads hashes and sizes from it, and Sync
        /// replaces it with the remote manifest.
        /// </summary>
        private static BundlesManifest _manifest = null;
        private static BundlesManifest _remoteManifest = null;
        private static VersionContainer _versions = null;
        /// <summary>
        /// Time of the last successful remote manifest download; LoadRemoteManifest reuses
        /// _remoteManifest for 5 seconds after it.
        /// </summary>
        private static DateTime _manifestSyncedTime = DateTime.MinValue;
        /// <summary>
        /// Pending scene downloads computed by CheckIfCanPlay and consumed by LoadScene; null means
        /// they have not been computed yet.
        /// </summary>
        private static List<DownloadRequest> bundlesToDownload = null;

        /// <summary>
        /// Version key chosen by SetupVersion and inserted as a path segment by GetBaseUrl; it
        /// stays null until SetupVersion finds a match.
        /// </summary>
        public static string ContentVersion;
        /// <summary>
        /// A single token source is shared by downloads and the cancellable connection wait, so
        /// CancelDownload stops whichever one currently owns it; LoadConfig, LoadFiles and a
        /// cancellable WaitForConnection each replace it.
        /// </summary>
        private static CancellationTokenSource CancellationTokenSource;

        private static string ConfigFilePath
        {
            get { return Path.Combine(WorkingDirectory, ConfigFileName); }
        }

        private static string ConfigTempFilePath
        {
            get { return Path.Combine(WorkingDirectory, ConfigTempFileName); }
        }

        private static string ManifestTemp
        {
            // The remote manifest is downloaded here first. Sync moves it over the local manifest,
            // and CheckIfHasUpdate deletes it when nothing changed.
            get { return Path.Combine(WorkingDirectory, "bundles.manifest.temp"); }
        }

        private static string VersionsTemp
        {
            get { return Path.Combine(WorkingDirectory, "bundles.versions.temp"); }
        }

        private static string WorkingDirectory
        {
            get { return PlatformFacade.Folders.DownloadsFolder; }
        }

        /// <summary>
        /// Downloads the remote bundle manifest to ManifestTemp and parses it, or returns null if
        /// the download fails. The caller stores the result in _remoteManifest. For example, two
        /// CheckIfHasUpdate calls 3 seconds apart: the second gets the cached manifest back without
        /// touching the network.
        /// </summary>
        private static async Task<BundlesManifest> LoadRemoteManifest(SceneManager manager, bool retry)
        {
            if (_remoteManifest != null && DateTime.Now - _manifestSyncedTime < TimeSpan.FromSeconds(5))
                return _remoteManifest;

            var fileName = BundleHelper.GetBundlesManifestName(manager.Package.Options);
            var url = GetBaseUrl(manager.Package.Options.CDN) + fileName;
            var result = await LoadFiles(new List<DownloadRequest>()
            {
                new DownloadRequest(url, ManifestTemp, true)
            }, null, retry);
            Log.Instance.Message("done: await LoadFiles(new List<DownloadRequest> { new DownloadRequest(url, ManifestTemp, true) }, null, retry)");

            if (!result)
                return null;

            // Only a successful download restarts the 5-second reuse window.
            _manifestSyncedTime = DateTime.Now;
            return BundlesManifestHelper.ReadBundlesManifest(ManifestTemp);
        }

        /// <summary>
        /// - if date is different, download and replace config file and save pref
        /// </summary>
        /// <param name="options"></param>
        /// <param name="retry"></param>
        /// <returns></returns>
        public static async Task<bool> LoadConfig(IPackageCdnOptions options, bool retry)
        {
            // Replaces the shared token source so that CancelDownload can abort this date check
            // and download.
            CancellationTokenSource = new CancellationTokenSource();
            var config = new DownloadConfig()
            {
                CTokenSource = CancellationTokenSource
            };

            // Without retry a fixed timeout of 2000 is set; with retry no timeout is set here.
            if (!retry)
                config.TimeoutDownload = 2000;

            var downloadClient = PlatformFacade.DownloadClientFactory.CreateDownloadClient(config);
            var loacalDate = PlatformFacade.Preferences.GetString(ConfigDatePreference, string.Empty);

            // A missing config file clears the remembered date, so the comparison below normally
            // differs and the snapshot is downloaded again.
            if (!PlatformFacade.Storage.FileExists(ConfigFilePath))
                loacalDate = string.Empty;

            var url = GetBaseConfigUrl(options) + ConfigFileUrlName;

            // DownloadFileDate supplies LastModified, and its string form is compared with the
            // stored preference. If the server date is unchanged, no download happens and the same
            // value is written back.
            var downloadResult = await downloadClient.DownloadFileDate(url, true);
            var globalDateString = downloadResult.LastModified?.ToString();

            if (globalDateString != loacalDate)
            {
                // The temp file is deleted before downloading, and the live file only after a
                // successful download, so the move below never collides with an existing target.
                if (PlatformFacade.Storage.FileExists(ConfigTempFilePath))
                    PlatformFacade.Storage.Delete(ConfigTempFilePath);

                var configResponse = await downloadClient.Download(new[]
                            {new DownloadRequest(url, ConfigTempFilePath, true)},
                            true);

                if (!configResponse.IsSuccess)
                    return false;

                if (PlatformFacade.Storage.FileExists(ConfigFilePath))
                    PlatformFacade.Storage.Delete(ConfigFilePath);

                PlatformFacade.Storage.FileMove(ConfigTempFilePath, ConfigFilePath);
            }

            // Reached only when the dates matched or the new file was moved into place. A failed
            // download returns earlier, so the old date is kept and the next call tries again.
            PlatformFacade.Preferences.SetString(ConfigDatePreference, globalDateString);
            return true;
        }

        /// <summary>
        /// Load the versions JSON for the versions container
        /// </summary>
        /// <param name="options"></param>
        /// <param name="retry"></param>
        /// <returns>Loaded and parse VersionContainer object</returns>
        public static async Task<VersionContainer> LoadVersionContainer(IPackageCdnOptions options, bool retry)
        {
            // The versions file comes from the upload base URL without a ContentVersion segment;
            // SetupVersion picks ContentVersion from this very file.
            var url = GetBaseVersionsUrl(options) + "versions.json";
            // Removing any earlier temp file first means the file parsed below is the one just
            // downloaded.
            if (PlatformFacade.Storage.FileExists(VersionsTemp))
                PlatformFacade.Storage.Delete(VersionsTemp);

            var result = await LoadFiles(new List<DownloadRequest>() {
                new DownloadRequest(url, VersionsTemp, true)
            }, null, retry);

            Log.Instance.Message("done: await LoadFiles(new List<DownloadRequest> { new DownloadRequest(url, ManifestTemp, true) }, null, retry)");

            if (!result) return null;
            // The parsed container is also kept in _versions, which SetupVersion reads.
            return _versions = VersioningHelper.ReadVersionContainer(VersionsTemp);
        }

        /// <summary>
        /// Set ContentVersion using given version object parsed from VersionContainer
        /// </summary>
        /// <param name="version"></param>
        public static void SetupVersion(Version version)
        {
            // Cleared first, so a version that matches no entry leaves ContentVersion null instead
            // of keeping an earlier choice.
            ContentVersion = null;
            // Reads _versions, so LoadVersionContainer must have succeeded before this is called.
            var keys = _versions.Content.ToArray();
            // starting from the last entry in Content section, check versions and determine ContentVersion
            for (int i = keys.Length - 1; i >= 0; --i)
            {
                // Entries are scanned from last to first and the first match wins, so later
                // entries override earlier ones. If entries "a" and "b" both list the version,
                // ContentVersion becomes "b". Entries with blank constraint values are skipped.
                if (!string.IsNullOrWhiteSpace(keys[i].Value) && VersionContainer.ParseVersions(keys[i].Value).Contains(version))
                {
                    // found a matching version constraint
                    ContentVersion = keys[i].Key;
                    return;
                }
            }
        }

        /// <summary>
        /// Returns the resource list for a mapping key such as "game_forest", or null when the key
        /// is absent.
        /// </summary>
        private static List<string> GetBundlesForScene(PackageOptions options, string sceneName)
        {
            return options.Common.SceneResourcesMapping.ContainsKey(sceneName)
                ? options.Common.SceneResourcesMapping[sceneName].Resources
                : null;
        }

        /// <summary>
        /// Collects bundle names for a scene from up to three mapping keys, in the order game_,
        /// gui_, splash_. For example, scene "forest" with gui "hud" looks up "game_forest" and
        /// then "gui_hud". Missing keys and empty gui or splash names add nothing.
        /// </summary>
        public static List<string> ParseSceneBundles(DataPackage package, string sceneName)
        {
            // max nr of bundles possible: gameScene, gui and splash
            var bundles = new List<string>();

            // first add the game scene
            var sceneBundles = GetBundlesForScene(package.Options, "game_" + sceneName);

            if (sceneBundles != null)
                bundles.AddRange(sceneBundles);

            // the gui
            var gui = package.GetGuiName(sceneName);

            if (!string.IsNullOrEmpty(gui))
            {
                var guiBundles = GetBundlesForScene(package.Options, "gui_" + gui);

                if (guiBundles != null)
                    bundles.AddRange(guiBundles);
            }

            var splash = package.GetSplashName(sceneName);
            if (!string.IsNullOrEmpty(splash))
            {
                var splashBundles = GetBundlesForScene(package.Options, "splash_" + splash);

                if (splashBundles != null)
                    bundles.AddRange(splashBundles);
            }

            // Distinct keeps the first occurrence of each name, so a bundle listed by both the
            // game scene and its gui appears once, at its game-scene position.
            bundles = bundles.Distinct().ToList();
            return bundles;
        }

        private static bool HasConnection
        {
            get { return PlatformFacade.PlatformInfo.GetInternetConnectionStatus() != InternetConnectionStatus.None; }
        }

        public static void CancelDownload()
        {
            // Cancels whichever download or connection wait currently holds the shared source;
            // does nothing when none is set.
            CancellationTokenSource?.Cancel();
        }

        /// <summary>
        /// Runs one batch of requests with a fresh token source and returns whether the download
        /// client reported success. Progress, when given, receives a fraction and a message. With
        /// retry false, the 2000 timeout is set as in LoadConfig.
        /// </summary>
        private static async Task<bool> LoadFiles(List<DownloadRequest> requests, EventHandler<Tuple<float, string>> progress = null, bool retry = true)
        {
            CancellationTokenSource = new CancellationTokenSource();

            var config = new DownloadConfig()
            {
                Progress = progress,
                CTokenSource = CancellationTokenSource
            };

            if (!retry)
                config.TimeoutDownload = 2000;

            var downloadClient = PlatformFacade.DownloadClientFactory.CreateDownloadClient(config);
            var response = await downloadClient.Download(requests, retry);
            Log.Instance.Message("done: await downloadClient.Download(requests,retry)");

            // Awaits a logging action queued through SceneManager.ExecuteInUpdateAsync under the
            // "cdn" key; only after that is the token source released and the result returned.
            await SceneManager.ExecuteInUpdateAsync(() => { Log.Instance.Message("acion executed !!!!!"); }, "cdn");

            Log.Instance.Message("done: await SceneManager.ExecuteInUpdate(() => { });");
            ReleaseCancellation();
            return response.IsSuccess;
        }

        /// <summary>
        /// Disposes the shared token source and forgets it, so no later call cancels a disposed one.
        /// </summary>
        private static void ReleaseCancellation()
        {
            CancellationTokenSource?.Dispose();
            CancellationTokenSource = null;
        }

        public static BundlesManifest GetManifest()
        {
            return _manifest;
        }

        public static BundlesManifest GetRemoteManifest()
        {
            return _remoteManifest;
        }

        public static async Task<bool> CheckIfHasUpdate(SceneManager manager, bool retry)
        {
            string fileName = BundleHelper.GetBundlesManifestName(manager.Package.Options);
            _manifest = BundlesManifestHelper.ReadBundlesManifest(Path.Combine(WorkingDirectory, fileName));

            if (!HasConnection)
                return false;

            _remoteManifest = await LoadRemoteManifest(manager, retry);
            Log.Instance.Message("Manifest Loading Done");

            if (_remoteManifest == null)
                return false;

            if (_manifest.Bundles.Count != _remoteManifest.Bundles.Count)
                return true;

            foreach (Bundle rb in _remoteManifest.Bundles)
            {
                var lb = _manifest.Bundles.FirstOrDefault(x => x.Key == rb.Key);
                if (lb == null)
                    return true;

                if (!rb.Hash.SequenceEqual(lb.Hash))
                    return true;
            }

            PlatformFacade.Storage.FileRemove(ManifestTemp);
            return false;
        }

        /// <summary>
        /// Reads a length-prefixed hash from a bundle's .manifest stream: a 32-bit count, then that
        /// many bytes, compared byte by byte with hashBytes. A short read gives fewer bytes, which
        /// do not match. Disposing the BinaryReader also closes s.
        /// </summary>
        private static bool IsEqual(Stream s, byte[] hashBytes)
        {
            using (BinaryReader reader = new BinaryReader(s))
            {
                var count = reader.ReadInt32();

                byte[] bytes = reader.ReadBytes(count);

                if (bytes == null)
                    return false;

                if (hashBytes.SequenceEqual(bytes))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Builds requests for scene bundles that are missing or outdated on disk, taking hashes
        /// and sizes from the local _manifest, which must already be loaded.
        /// </summary>
        private static List<DownloadRequest> GetDownloadsList(PackageOptions options, List<string> bundles)
        {
            List<DownloadRequest> requests = new List<DownloadRequest>();

            // In the editor nothing is requested unless EmulateMissingBundles is set. Then every
            // bundle is requested under its plain name, with an empty hash and both sizes set to
            // 100 * 1024 * 1024 (104857600).
            if (BranoniaContext.Platform.IsEditor)
            {
                if (Settings.Default.EmulateMissingBundles)
                {
                    foreach (var bundle in bundles)
                    {
                        requests.Add(new DownloadRequest(GetBaseUrl(options.CDN) + bundle, bundle, true, new byte[0], 100 * 1024 * 1024, 100 * 1024 * 1024));
                    }
                }

                return requests;
            }

            foreach (var bundle in bundles)
            {
                var fileName = BundleHelper.GetFileName(options, bundle);
                var target = Path.Combine(WorkingDirectory, fileName);
                var manifestPath = Path.Combine(WorkingDirectory, fileName + ".manifest");

                Bundle localBundle = _manifest.Bundles.FirstOrDefault(b => b.Key.Equals(bundle));
                bool overwrite = false;

                // A bundle file whose .manifest holds the same hash as the local manifest is
                // skipped. A readable but different hash, or no local manifest entry, sets
                // overwrite. If OpenRead gives null, overwrite stays false.
                if (PlatformFacade.Storage.FileExists(target))
                {
                    using (var stream = PlatformFacade.Storage.OpenRead(manifestPath))
                    {
                        if (stream != null)
                        {
                            if (localBundle != null && IsEqual(stream, localBundle.Hash))
                            {
                                continue;
                            }
                            else
                            {
                                overwrite = true;
                            }
                        }
                    }
                }

                // Bundles absent from the local manifest get no request, because the request needs
                // their hash and sizes.
                if (localBundle != null)
                {
                    var request = new DownloadRequest(GetBaseUrl(options.CDN) + fileName,
                        target,
                        overwrite,
                        localBundle.Hash,
                        localBundle.Size,
                        localBundle.CompressedSize);
                    requests.Add(request);
                }
            }

            return requests;
        }

        /// <summary>
        /// Returns GetDownloadsList's result directly; nothing inside is awaited.
        /// </summary>
        private static async Task<List<DownloadRequest>> CheckIfBundlesReadyForGame(PackageOptions options, List<string> bundles)
        {
            return GetDownloadsList(options, bundles);
        }

        /// <summary>
        /// Compares local manifest to remote manifest.
        /// Removes outdated local files.
        /// Returns a list of bundles that needs to be updated
        /// </summary>
        private static async Task<List<DownloadRequest>> Sync(SceneManager manager)
        {
            var bundlesToUpdate = new List<DownloadRequest>();

            string fileName = BundleHelper.GetBundlesManifestName(manager.Package.Options);
            var manifestPath = Path.Combine(WorkingDirectory, fileName);

            // Re-reads the local manifest from disk; a remote manifest already loaded by
            // CheckIfHasUpdate is reused rather than downloaded again.
            _manifest = BundlesManifestHelper.ReadBundlesManifest(manifestPath);

            if (_remoteManifest == null)
                _remoteManifest = await LoadRemoteManifest(manager, true);

            // first delete the removed bundles
            foreach (Bundle lb in _manifest.Bundles)
            {
                // A local bundle whose key is gone from the remote manifest loses both its file
                // and its .manifest sidecar.
                var eb = _remoteManifest.Bundles.FirstOrDefault(x => x.Key == lb.Key);
                if (eb == null)
                {
                    var filename = BundleHelper.GetFileName(manager.Package.Options, lb.Key);
                    var fpath = Path.Combine(WorkingDirectory, filename);
                    var fMPath = Path.Combine(WorkingDirectory, filename + ".manifest");

                    PlatformFacade.Storage.FileRemove(fpath);
                    PlatformFacade.Storage.FileRemove(fMPath);
                }
            }

            // check all bundles if they are equal
            foreach (Bundle rb in _remoteManifest.Bundles)
            {
                var lb = _manifest.Bundles.FirstOrDefault(x => x.Key == rb.Key);
                if (lb != null)
                {
                    var filename = BundleHelper.GetFileName(manager.Package.Options, rb.Key);
                    var fpath = Path.Combine(WorkingDirectory, filename);

                    // Names containing "common" are queued whenever the file is missing or the
                    // hash changed. Other bundles are queued only when already on disk with a
                    // changed hash; missing ones are left for GetDownloadsList to request when a
                    // scene needs them. Bundles that exist only in the remote manifest are not
                    // queued here.
                    if (filename.Contains("common"))
                    {
                        if (PlatformFacade.Storage.FileExists(fpath) && rb.Hash.SequenceEqual(lb.Hash))
                            continue;
                    }
                    else
                    {
                        if (rb.Hash.SequenceEqual(lb.Hash))
                            continue;

                        if (!PlatformFacade.Storage.FileExists(fpath))
                            continue;

                        PlatformFacade.Storage.FileRemove(fpath);

                        var fMPath = Path.Combine(WorkingDirectory, filename + ".manifest");
                        PlatformFacade.Storage.FileRemove(fMPath);
                    }

                    bundlesToUpdate.Add(new DownloadRequest(GetBaseUrl(manager.Package.Options.CDN) + filename, fpath, true, rb.Hash, rb.Size, rb.CompressedSize));
                }
            }

            // From here the remote manifest is the local one, in memory and, after the move, on
            // disk, so later GetDownloadsList calls use its hashes.
            _manifest = _remoteManifest;
            PlatformFacade.Storage.FileMove(ManifestTemp, manifestPath);

            return bundlesToUpdate;
        }

        /// <summary>
        /// Adds a slash if one is missing, then ContentVersion and a slash: base "cdn/game" with
        /// ContentVersion "7" gives "cdn/game/7/". The last character is indexed, so the base URL
        /// must not be empty. A null ContentVersion gives "cdn/game//".
        /// </summary>
        public static string GetBaseUrl(IPackageCdnOptions options)
        {
            var url = options.DownloadBaseUrl;

            if (url[url.Length - 1] != '/')
                url = url + "/";

            url = url + ContentVersion + "/";
            return url;
        }

        /// <summary>
        /// Same slash handling on the upload URL, with no version segment added.
        /// </summary>
        public static string GetBaseVersionsUrl(IPackageCdnOptions options)
        {
            var url = options.UploadBaseUrl;

            if (url[url.Length - 1] != '/')
                url = url + "/";

            return url;
        }

        /// <summary>
        /// Same result as GetBaseVersionsUrl, so the config snapshot and versions.json share the
        /// upload root.
        /// </summary>
        public static string GetBaseConfigUrl(IPackageCdnOptions options)
        {
            var url = options.UploadBaseUrl;

            if (url[url.Length - 1] != '/')
                url = url + "/";

            return url;
        }

        /// <summary>
        /// Returns true at once when a connection exists. Otherwise it shows
        /// Messages.WaitForConnection on the splash and checks again every second. With cancellable
        /// set, it installs a fresh token source so CancelDownload ends the wait with false, seen
        /// either by the flag check or by Task.Delay throwing OperationCanceledException.
        /// </summary>
        private static async Task<bool> WaitForConnection(SceneManager manager, bool cancellable = false)
        {
            if (HasConnection)
                return true;

            if (cancellable)
                CancellationTokenSource = new CancellationTokenSource();

            await manager.RiseSplashProgressAsync(manager._splash, 0, Messages.WaitForConnection);

            while (!HasConnection)
            {
                if (cancellable && CancellationTokenSource.IsCancellationRequested)
                {
                    ReleaseCancellation();
                    return false;
                }

                try
                {
                    if (cancellable)
                    {
                        await Task.Delay(1000, CancellationTokenSource.Token);
                    }
                    else
                    {
                        await Task.Delay(1000);
                    }
                }
                catch (OperationCanceledException)
                {
                    ReleaseCancellation();
                    return false;
                }
            }

            ReleaseCancellation();
            return true;
        }

        /// <summary>
        /// Synchronous readiness check. Its local list shadows the bundlesToDownload field, so the
        /// cached pending downloads are left untouched.
        /// </summary>
        public static bool CheckSceneReady(SceneManager manager, string sceneName)
        {
            var bundles = ParseSceneBundles(manager.Package, sceneName);
            var bundlesToDownload = GetDownloadsList(manager.Package.Options, bundles);
            return !bundlesToDownload.Any();
        }

        /// <summary>
        /// Recomputes the scene's pending downloads and stores them in bundlesToDownload for
        /// LoadScene; returns true when nothing needs downloading.
        /// </summary>
        public static async Task<bool> CheckIfCanPlay(SceneManager manager, string sceneName)
        {
            bundlesToDownload = null;

            var bundles = ParseSceneBundles(manager.Package, sceneName);
            bundlesToDownload = await CheckIfBundlesReadyForGame(manager.Package.Options, bundles);

            return !bundlesToDownload.Any();
        }

        /// <summary>
        /// Clears the cached list and returns a freshly computed one without storing it, so the
        /// next LoadScene computes the list again.
        /// </summary>
        public static async Task<List<DownloadRequest>> GetBundlesForScene(SceneManager manager, string sceneName)
        {
            bundlesToDownload = null;

            var bundles = ParseSceneBundles(manager.Package, sceneName);
            return await CheckIfBundlesReadyForGame(manager.Package.Options, bundles);
        }

        /// <summary>
        /// Steps run in order: wait for a connection (cancellable), compute the pending list if
        /// needed, then check for an update. If the remote manifest differs, the splash asks for a
        /// restart and nothing is downloaded. False is returned for a cancelled wait, an update and
        /// an empty list, as well as for a failed download.
        /// </summary>
        public static async Task<bool> LoadScene(SceneManager manager, string sceneName)
        {
            var waitConnectionResult = await WaitForConnection(manager, true);
            if (!waitConnectionResult)
            {
                return false;
            }

            if (bundlesToDownload == null)
            {
                await CheckIfCanPlay(manager, sceneName);
            }

            var hasUpdate = await CheckIfHasUpdate(manager, true);
            if (hasUpdate)
            {
                await manager.RiseSplashProgressAsync(manager._splash, 0, Messages.RestartGameForUpdate);
                return false;
            }

            if (bundlesToDownload == null || !bundlesToDownload.Any())
                return false;

            // Progress fractions become whole percentages by truncation and are applied on the
            // update loop; for example 0.427 shows as 42.
            var progress = new EventHandler<Tuple<float, string>>((sender, t) =>
            {
                SceneManager.ExecuteInUpdate(() =>
                {
                    manager.RiseSplashProgress(manager._splash, (int)(t.Item1 * 100), t.Item2);
                });
            });

            return await LoadFiles(bundlesToDownload, progress, true);
        }

        /// <summary>
        /// Waits for a connection without cancellation, syncs against the remote manifest,
        /// downloads the queued bundles and returns their target paths. An empty list means every
        /// bundle was already current.
        /// </summary>
        public static async Task<List<string>> Update(SceneManager manager)
        {
            await WaitForConnection(manager);
            var bundlesToUpdate = await Sync(manager);

            if (!bundlesToUpdate.Any())
                return new List<string>();

            // Same progress reporting as LoadScene, except that the download, network error, write
            // error and wait-for-connection messages are replaced with their update variants.
            var progress = new EventHandler<Tuple<float, string>>((sender, t) =>
            {
                SceneManager.ExecuteInUpdate(() =>
                {
                    var message = t.Item2;
                    if (message.Equals(Messages.Downloading))
                    {
                        message = Messages.Update;
                    }
                    else if (message.Equals(Messages.NetworkError))
                    {
                        message = Messages.NetworkErrorUpdate;
                    }
                    else if (message.Equals(Messages.WriteFileError))
                    {
                        message = Messages.WriteFileErrorUpdate;
                    }
                    else if (message.Equals(Messages.WaitForConnection))
                    {
                        message = Messages.WaitForConnectionUpdate;
                    }

                    manager.RiseSplashProgress(manager._splash, (int)(t.Item1 * 100), message);
                });
            });

            var result = await LoadFiles(bundlesToUpdate, progress, true);

            return bundlesToUpdate.Select(b => b.Target).ToList();
        }
    }
}
