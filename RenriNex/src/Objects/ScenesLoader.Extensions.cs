/*
 * Loads and switches scenes for a SceneManager. PlaySceneAsync resets manager state and makes sure
 * the scene's downloadable content is present: through the CDN emulator in the editor, or the CDN
 * client when bundles are used. It then registers the bundle files and loads the scene behind
 * either a splash scene or a plain fade. Both load paths share one order: unload the previous
 * scene, load the GUI scene and then the game scene, load their data on the update loop, wait for
 * content, raise loaded handlers, finish the atlas, hide the splash and raise initialized
 * handlers. Scripts waiting for downloads are parked in a static queue and released after a
 * download attempt.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RenriNex.Bundles;
using RenriNex.CrospromoView;
using RenriNex.Engine;
using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Options;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Platform;
using RenriNex.Script;
using RenriNex.Script.NativeExecutor;
using RenriNex.Utilities;

namespace RenriNex.Objects
{
    public static class ScenesLoader
    {
        #region Play
        /// <summary>
        /// IsLoading stays set and saving stays blocked for the whole load. Both are restored at
        /// the end, or by AbortSceneLoad when a download fails, which returns before any splash or
        /// fade stage.
        /// </summary>
        public static async Task PlaySceneAsync(SceneManager manager, string sceneName, string splashName = null)
        {
            //set sceneType
            manager.MotionsFilter.SetMode(MotionsFilterMode.None);
            manager.Content.SetContentType(ContentType.None);

            manager.Content.TexturesAtlas.ResourceTextures.StartBuildAtals();
            manager.IsLoading = true;
            manager.Package.BlockSave();
            manager.Package?.RecreateJsEngine();
            manager.CrossPromoController.Mode = CrossPromoMode.None;
            BranoniaStringConverter.Default.InvalidateMaps(manager.Package);
            NativeScript.Instance.ResourceScriptsMap.MapScriptResources(manager.Package.Resources);
            PlatformFacade.Analitics.LoadScene(sceneName);

            // Editor path: the emulator decides whether the content is already there. If not,
            // PrepareSceneResources shows the preloading splash and downloads it, and waiting
            // scripts are released after a successful download.
            if (BranoniaContext.Platform.IsEditor && DownloadEmulator.Shared.UseEmulator)
            {
                var canPlay = await CdnClientEmulator.CheckIfCanPlay(manager, sceneName);
                if (!canPlay)
                {
                    var result = await PrepareSceneResources(manager, sceneName);

                    if (!result)
                    {
                        AbortSceneLoad(manager);
                        return;
                    }

                    CallFinishDownloadAwaiters();
                }


            }

            // Device path, taken only when the package uses bundles; the download check works as
            // in the editor branch.
            if (!BranoniaContext.Platform.IsEditor && manager.Package.Options.Common.UseBundles)
            {
                var canPlay = await CdnClient.CheckIfCanPlay(manager, sceneName);
                if (!canPlay)
                {
                    var result = await PrepareSceneResources(manager, sceneName);

                    if (!result)
                    {
                        AbortSceneLoad(manager);
                        return;
                    }

                    CallFinishDownloadAwaiters();
                }


                var bundleNames = CdnClient.ParseSceneBundles(manager.Package, sceneName);
                var options = manager.Package.Options.Common;


                // Each bundle named for the scene is turned into a file name built from the
                // package name, texture compression and sound format, then registered from the
                // downloads folder. This runs whether or not a download was needed.
                foreach (var bundle in bundleNames)
                {
                    var bundleName = BundleHelper.GetFileName(
                        options.PackageName,
                        options.TextureCompressions,
                        options.SoundEffectsFormat,
                        bundle);

                    var value = System.IO.Path.Combine(PlatformFacade.Folders.DownloadsFolder, bundleName);
                    PlatformFacade.ResourceBundle.SetupObbFile(value, false);
                }
            }

            // An explicit splash name wins. Otherwise the package's splash for the scene is used,
            // and a scene without one is loaded behind a fade by ReloadSceneInternalAsync.
            if (splashName != null)
                await PlaySceneInternalAsync(manager, sceneName, splashName);
            else
            {
                splashName = manager.Package.GetSplashName(sceneName);
                if (splashName == null)
                    await ReloadSceneInternalAsync(manager, sceneName);
                else
                    await PlaySceneInternalAsync(manager, sceneName, splashName);
            }

            // Returns content to the atlas and clears the loading and save-block states set at the
            // top.
            manager.Content.SetContentType(ContentType.Atlas);
            manager.IsLoading = false;

            manager.Package.UnblockSave();
        }

        /// <summary>
        /// States parked by AwaitDownloads; each stays executing until CallFinishDownloadAwaiters
        /// clears it.
        /// </summary>
        static Queue<ScriptCommandState> AwaitDownloadsQueue = new Queue<ScriptCommandState>();

        public static async Task AwaitDownloads()
        {
            // The await completes only once CallFinishDownloadAwaiters sets this state's
            // IsExecuting to false.
            var state = new ScriptCommandState { IsExecuting = true };

            AwaitDownloadsQueue.Enqueue(state);

            await state;
        }

        /// <summary>
        /// Shows the fixed "preloading" splash, unloads the current scene and leaves manager.Scene
        /// null, then downloads the scene's content. It returns the downloader's result; in the
        /// editor with the emulator off, nothing is downloaded and the result is true. UpdateMode
        /// is left at SplashOnly and behavior updates stay off; the scene load that follows, or
        /// AbortSceneLoad, switches them back.
        /// </summary>
        private static async Task<Boolean> PrepareSceneResources(SceneManager manager, String sceneName)
        {
            var loadingScene = "preloading";

            // Display sleep is blocked during the download and allowed again at the end.
            BranoniaContext.Platform.AllowTurnOffDiplay(false);

            manager.GamepadSelector.Clear();
            NativeScript.Instance.ClearScriptsMap();
            NativeScript.Instance.MapScripts(manager.Package.SharedScriptsContainer);
            // Transform optimization is off while objects are loaded and switched back on at the
            // end.
            VisualObject.OptimizeTransfroms = false;
            await SceneManager.ExecuteInUpdateAsync(() => { });
            manager.UpdateMode = SceneManagerUpdateMode.SplashOnly;

            manager.Content.BeginLoading();

            manager._splash = manager.LoadSplash(loadingScene);
            manager.Package.CurrentSplashScene = manager._splash;

            NativeScript.Instance.MapScripts(manager._splash);

            await DisplaySplash(manager, manager._splash);

            await manager.Content.WaitForLoadingFinish();

            LogoRender.Instance.Enabled = false;

            await RiseSplashActions(manager, manager._splash);

            await manager.UnloadCurrentScene(true);
            manager.Content.RemoveSoundEffectInstances();

            await manager.RiseSplashProgressAsync(manager._splash, 25, Messages.LoadingCleanup);
            manager.Scene = null;

            manager.AllowBeahviorsUpdate = false;

            var result = true;
            if (BranoniaContext.Platform.IsEditor)
            {
                if (DownloadEmulator.Shared.UseEmulator)
                {
                    result = await CdnClientEmulator.LoadScene(manager, sceneName);
                }
            }
            else
            {
                result = await CdnClient.LoadScene(manager, sceneName);
            }
            await manager.Content.WaitForLoadingFinish();
            await manager.CloseSplash(manager._splash);
            manager._splash = null;

            manager.Content.EndLoading();

            VisualObject.OptimizeTransfroms = true;

            BranoniaContext.Platform.AllowTurnOffDiplay(true);
            return result;
        }

        /// <summary>
        /// Ends a scene load whose downloads failed: the manager updates and saves as before the
        /// load, and waiting scripts are released even so. Otherwise AwaitDownloads callers would
        /// stay pending forever.
        /// </summary>
        private static void AbortSceneLoad(SceneManager manager)
        {
            manager.IsLoading = false;
            // PrepareSceneResources left the manager in SplashOnly with behaviors stopped; these
            // lines undo that.
            manager.UpdateMode = SceneManagerUpdateMode.All;
            manager.AllowBeahviorsUpdate = true;
            manager.Content.SetContentType(ContentType.Atlas);
            manager.Package.UnblockSave();
            CallFinishDownloadAwaiters();
        }

        private static void CallFinishDownloadAwaiters()
        {
            // Drains the whole queue, so every state parked so far is released at once, including
            // any queued during the download.
            while (AwaitDownloadsQueue.Count > 0)
            {
                AwaitDownloadsQueue.Dequeue().IsExecuting = false;
            }
        }

        /// <summary>
        /// Runs the CDN update behind the preloading splash without unloading the current scene. It
        /// returns the list from CdnClient.Update. In the editor the emulator's update is awaited
        /// but null is returned. UpdateMode is left at SplashOnly and behavior updates stay off.
        /// </summary>
        public static async Task<List<string>> LoadUpdaterScene(SceneManager manager)
        {
            var loadingScene = "preloading";
            BranoniaContext.Platform.AllowTurnOffDiplay(false);

            BranoniaStringConverter.Default.InvalidateMaps(manager.Package);

            manager.GamepadSelector.Clear();
            NativeScript.Instance.ClearScriptsMap();
            NativeScript.Instance.MapScripts(manager.Package.SharedScriptsContainer);
            VisualObject.OptimizeTransfroms = false;
            await SceneManager.ExecuteInUpdateAsync(() => { });
            manager.UpdateMode = SceneManagerUpdateMode.SplashOnly;

            manager.Content.BeginLoading();

            manager._splash = manager.LoadSplash(loadingScene);
            manager.Package.CurrentSplashScene = manager._splash;

            NativeScript.Instance.MapScripts(manager._splash);

            await DisplaySplash(manager, manager._splash);

            await manager.Content.WaitForLoadingFinish();
           
            LogoRender.Instance.Enabled = false;

            await RiseSplashActions(manager, manager._splash);


            manager.AllowBeahviorsUpdate = false;

            List<String> result = null;
            if (BranoniaContext.Platform.IsEditor)
            {
                if (DownloadEmulator.Shared.UseEmulator)
                {
                    await CdnClientEmulator.Update(manager);
                }
            }
            else
            {
                result = await CdnClient.Update(manager);
            }
            await manager.Content.WaitForLoadingFinish();
            await manager.CloseSplash(manager._splash);
            manager._splash = null;

            manager.Content.EndLoading();

            VisualObject.OptimizeTransfroms = true;

            BranoniaContext.Platform.AllowTurnOffDiplay(true);

            return result;
        }

        /// <summary>
        /// Loads a scene without a splash scene: FadeIn covers the screen while the previous scene
        /// is unloaded, and FadeOut reveals the new one. Reloading the same scene skips
        /// BeginLoading, texture clearing and the atlas rebuild, and passes false for loading
        /// content, so existing resources are reused.
        /// </summary>
        private static async Task ReloadSceneInternalAsync(SceneManager manager, string sceneName)
        {
            using (manager.Profile("total scene loading"))
            {
                NativeScript.Instance.ClearScriptsMap();
                NativeScript.Instance.MapScripts(manager.Package.SharedScriptsContainer);

                manager.GamepadSelector.Clear();
                Log.Instance.Message(string.Format("Play scene {0}", sceneName));
                VisualObject.OptimizeTransfroms = false;
                manager.UpdateMode = SceneManagerUpdateMode.SplashOnly;

                bool isSameScene = manager.IsSameScene(sceneName);

                if (!isSameScene)
                {
                    manager.Content.BeginLoading();
                }

                using (manager.Profile("load splash"))
                {

                }

                using (manager.Profile("display splash"))
                {
                    await manager.FadeIn();
                }

                // Read before the global flag is cleared, so only the first load in the process
                // sees true. In that case LoadSceneData renders objects in the same update pass
                // that loads them.
                bool firstLoad = GraphicsManager.FirstLoad;

                GraphicsManager.FirstLoad = false;
                LogoRender.Instance.Enabled = false;
                StaticDataInfo staticData;
                using (manager.Profile("unload prev scene"))
                {
                    // The static data returned by unloading is handed to LoadScene below for the
                    // GUI and game scenes.
                    staticData = await manager.UnloadCurrentScene(!isSameScene);
                    manager.Content.RemoveSoundEffectInstances();

                    if (!isSameScene)
                    {
                        // Texture clearing runs on the update loop as two separate awaited steps.
                        await SceneManager.ExecuteInUpdateAsync(() => manager.Content.TexturesAtlas.Clear());
                        await SceneManager.ExecuteInUpdateAsync(() => manager.Content.TexturesDynamic.Clear());
                    }
                }

                manager.Content.SetContentType(ContentType.Atlas);

                if (!isSameScene)
                {
                    await SceneManager.ExecuteInUpdateAsync(() => manager.Content.StartAtlasBuild());
                }

                GuiScene gui;
                using (manager.Profile("load gui scene"))
                {
                    // The GUI scene is loaded first so it can be attached to the game scene as its
                    // Gui.
                    gui = await manager.LoadScene<GuiScene>(
                        manager.Package.GetGuiName(sceneName),
                        ".scenegui",
                        !isSameScene,
                        staticData.GuiSceneStaticData);
                    NativeScript.Instance.MapScripts(gui);
                }

                GameScene gameScene;
                using (manager.Profile("load game scene"))
                {
                    gameScene = await manager.LoadScene<GameScene>(sceneName, ".scenegame", !isSameScene, staticData.GameSceneStaticData);

                    manager.Package.SetCurrentSceneSilent(gameScene);

                    NativeScript.Instance.MapScripts(gameScene);

                    gameScene.Gui = gui;

                    // The game scene becomes the render target source and the current scene, at
                    // normal time scale, before its data loads.
                    manager.GraphicsManager.RenderTargetsSource = gameScene;
                    manager.Scene = gameScene;
                    gameScene.SetTimeScale(1.0f);
                }

                using (manager.Profile("load gui scene data"))
                {
                    await manager.LoadSceneData(gui, firstLoad, !isSameScene);
                }

                using (manager.Profile("load game scene data"))
                {
                    await manager.LoadSceneData(gameScene, firstLoad, !isSameScene);
                }

                // Behaviors stay paused until content has loaded and the loaded handlers have run.
                manager.AllowBeahviorsUpdate = false;

                using (manager.Profile("load scene conent"))
                {
                    await manager.Content.WaitForLoadingFinish();
                }

                // Switching from SplashOnly to All lets the new scene update before its loaded
                // handlers run.
                manager.UpdateMode = SceneManagerUpdateMode.All;

                using (manager.Profile("rise loaded handlers"))
                {
                    await manager.RiseLoaded(gui);
                    await manager.RiseLoaded(manager.Scene);
                }

                // This second wait covers content requested after the first wait, including by the
                // loaded handlers.
                using (manager.Profile("load scene conent"))
                {
                    await manager.Content.WaitForLoadingFinish();
                }

                if (!isSameScene)
                {
                    await SceneManager.ExecuteInUpdateAsync(() => manager.Content.FinishAtlasBuild());

                }

                manager.Content.SetContentType(ContentType.Atlas);

                manager.AllowBeahviorsUpdate = true;
                manager.Content.TexturesAtlas.ResourceTextures.FinishBuildAtals();
                using (manager.Profile("close splash"))
                {
                    await manager.FadeOut();
                }
                // IsLoaded is set only after the fade-out. This path clears IsLoading itself, and
                // PlaySceneAsync clears it again.
                manager.Scene.IsLoaded = true;
                manager.IsLoading = false;
                using (manager.Profile("rise initialized handlers"))
                {
                    await manager.RiseInitialized(gui);
                    manager.RiseInitialized(manager.Scene);
                }
                manager._splash = null;

                if (!isSameScene)
                {
                    manager.Content.EndLoading();
                }
            }
            VisualObject.OptimizeTransfroms = true;
        }


        /// <summary>
        /// Preloadable objects gathered by LoadSceneData. The list is set to null once they have
        /// run, so a later ExecutePreloadList call returns at once.
        /// </summary>
        public static List<IPreload> _preloadList = new List<IPreload>();

        /// <summary>
        /// Runs the list in blocks of 100, each block in one update call: 250 objects give blocks
        /// of 100, 100 and 50. The trailing block is dispatched even when empty, as after exactly
        /// 200 objects.
        /// </summary>
        public static async Task ExecutePreloadList(SceneManager manager)
        {
            if (_preloadList == null)
                return;

            var preloadBlock = new List<IPreload>();

            var args = new LoadArgs { Content = manager.Content, SceneManager = manager };
            foreach (var obj in _preloadList)
            {
                preloadBlock.Add(obj);

                if (preloadBlock.Count >= 100)
                {
                    await ExecutePreloadBlock(preloadBlock, args);
                    preloadBlock = new List<IPreload>();
                }
            }

            if (preloadBlock.Count >= 0)
            {
                await ExecutePreloadBlock(preloadBlock, args);
            }
        }

        /// <summary>
        /// Every object in the block is preloaded within a single update-loop call and shares the
        /// same LoadArgs.
        /// </summary>
        public static async Task ExecutePreloadBlock(List<IPreload> block, LoadArgs e)
        {
            await SceneManager.ExecuteInUpdateAsync(
                    () =>
                    {
                        foreach (var obj in block)
                        {
                            obj.Preload(e);
                        }
                    });
        }

        /// <summary>
        /// Prepares a loaded scene on the update loop in a fixed order: behavior instances with
        /// IsLoaded false, variable reset, assets, controllers, preloading when loadContent is set,
        /// object loading and rendering, then behaviors for the scene and each object. Each stage
        /// is its own awaited update call, so one stage finishes before the next begins. A null
        /// scene is ignored.
        /// </summary>
        public static async Task LoadSceneData(SceneManager manager, BasicScene scene, bool firstLoad, bool loadContent)
        {
            if (scene == null)
            {
                return;
            }


            scene.Resume();
            await SceneManager.ExecuteInUpdateAsync(
                () =>
                {
                    scene.IsLoaded = false;
                    scene.InstanciateBehavior();
                });
            scene.ResetVariables();
            await SceneManager.ExecuteInUpdateAsync(
                () =>
                {
                    // Content type is set to Atlas inside each step, so assets go to the atlas
                    // whatever mode another step, such as DisplaySplash, left behind.
                    manager.Content.SetContentType(ContentType.Atlas);
                    scene.LoadAssets(manager.Content);
                });

            await SceneManager.ExecuteInUpdateAsync(
                () =>
                {
                    manager.Content.SetContentType(ContentType.Atlas);
                    scene.LoadControllers();
                });

            if (loadContent)
            {
                // A fresh list is filled through manager.AddToPreload for the scene's visual
                // objects, run in blocks, then dropped.
                _preloadList = new List<IPreload>();
                scene.ForeachVisualObject<List<IPreload>>(manager.AddToPreload, _preloadList, true);
               
                await ExecutePreloadList(manager);
                _preloadList = null;
            }
         
            await SceneManager.ExecuteInUpdateAsync(() =>
            {
                manager.Content.SetContentType(ContentType.Atlas);
                scene.ForeachVisualObject(manager.ObjectLoad, true);

                // On the first load, rendering happens in the same update pass as ObjectLoad;
                // otherwise it gets its own pass below.
                if (firstLoad)
                {
                    scene.ForeachVisualObject(manager.Render, true);
                }
            });

            if (!firstLoad)
            {
                await SceneManager.ExecuteInUpdateAsync(() =>
                    {
                        manager.Content.SetContentType(ContentType.Atlas);
                        scene.ForeachVisualObject(manager.Render, true);
                    });
            }

            await SceneManager.ExecuteInUpdateAsync(() =>
            {
                manager.Content.SetContentType(ContentType.Atlas);
                // Behaviors are created again after objects have loaded, then loaded for the scene
                // first and each object after.
                scene.InstanciateBehavior();
                scene.ForeachVisualObject(o => o.InstanciateBehavior(), false);
                manager.LoadObjectBehavior(scene);
                scene.ForeachVisualObject(manager.LoadObjectBehavior, false);
            });
        }

        /// <summary>
        /// Loads and renders the splash objects within one update call, setting content type Splash
        /// for each; a null splash is skipped.
        /// </summary>
        public static async Task DisplaySplash(SceneManager manager, SplashScene splash)
        {
            if (splash == null)
            {
                return;
            }

            using (manager.Profile("render splash objects"))
            {
                await SceneManager.ExecuteInUpdateAsync(
                    () =>
                        splash.ForeachVisualObject(
                            o =>
                            {
                                manager.Content.SetContentType(ContentType.Splash);
                                manager.ObjectLoad(o);
                                manager.Render(o);
                            }, true));
            }
        }

        /// <summary>
        /// Makes the splash visible, raises its initialized handlers and its Start action if
        /// present, then reports progress 0 with LoadingStart. Later steps report 25, 50 and 75.
        /// </summary>
        public static async Task RiseSplashActions(SceneManager manager, SplashScene splash)
        {
            using (manager.Profile("rise splash scripts"))
            {
                splash.Visible = true;
                await splash.RiseInitialized();

                if (splash.Start != null)
                    await splash.Start.Rise(splash);

                await manager.RiseSplashProgressAsync(splash, 0, Messages.LoadingStart);
            }
        }
        #endregion

        /// <summary>
        /// Loads a scene behind a named splash scene. The splash is loaded, displayed and started
        /// before the previous scene is unloaded, and closed only after the new scene's content,
        /// loaded handlers and atlas are finished. Same-scene handling matches
        /// ReloadSceneInternalAsync. The splash is attached to the game scene as its Splash, and
        /// IsLoading is left for PlaySceneAsync to clear.
        /// </summary>
        private static async Task PlaySceneInternalAsync(SceneManager manager, string sceneName, string splashName)
        {
            using (manager.Profile("total scene loading"))
            {
                NativeScript.Instance.ClearScriptsMap();
                NativeScript.Instance.MapScripts(manager.Package.SharedScriptsContainer);

                manager.GamepadSelector.Clear();
                Log.Instance.Message(string.Format("Play scene {0}", sceneName));
                VisualObject.OptimizeTransfroms = false;
                await SceneManager.ExecuteInUpdateAsync(() => { });
                Log.Instance.Message("update skiped");
                manager.UpdateMode = SceneManagerUpdateMode.SplashOnly;

                bool isSameScene = manager.IsSameScene(sceneName);

                if (!isSameScene)
                {
                    manager.Content.BeginLoading();
                }


                // Splash assets load with content type Splash, apart from the atlas the scene
                // uses.
                manager.Content.SetContentType(ContentType.Splash);


                using (manager.Profile("load splash"))
                {
                    manager._splash = manager.LoadSplash(splashName);
                    manager.Package.CurrentSplashScene = manager._splash;
                }

                NativeScript.Instance.MapScripts(manager._splash);

                await DisplaySplash(manager, manager._splash);
                Log.Instance.Message("splash displayed");
                await manager.Content.WaitForLoadingFinish();
                Log.Instance.Message("content loaded");

                await RiseSplashActions(manager, manager._splash);

                Log.Instance.Message("splash actiosn done");
                bool firstLoad = GraphicsManager.FirstLoad;

                GraphicsManager.FirstLoad = false;
                LogoRender.Instance.Enabled = false;

                StaticDataInfo staticData;
                using (manager.Profile("unload prev scene"))
                {
                    staticData = await manager.UnloadCurrentScene(!isSameScene);

                    manager.Content.RemoveSoundEffectInstances();
                    await manager.RiseSplashProgressAsync(manager._splash, 25, Messages.LoadingCleanup);

                    if (!isSameScene)
                    {
                        await SceneManager.ExecuteInUpdateAsync(() => manager.Content.TexturesAtlas.Clear());
                        await SceneManager.ExecuteInUpdateAsync(() => manager.Content.TexturesDynamic.Clear());
                    }
                }

                manager.Content.SetContentType(ContentType.Atlas);

                if (!isSameScene)
                {
                    await SceneManager.ExecuteInUpdateAsync(() => manager.Content.StartAtlasBuild());
                }

                GuiScene gui;
                using (manager.Profile("load scene"))
                {
                    gui = await manager.LoadScene<GuiScene>(
                        manager.Package.GetGuiName(sceneName),
                        ".scenegui",
                        !isSameScene,
                        staticData.GuiSceneStaticData);

                    NativeScript.Instance.MapScripts(gui);
                    await manager.RiseSplashProgressAsync(manager._splash, 50, Messages.LoadingScene);

                    var gameScene = await manager.LoadScene<GameScene>(
                        sceneName,
                        ".scenegame",
                        !isSameScene,
                        staticData.GameSceneStaticData);

                    NativeScript.Instance.MapScripts(gameScene);
                    manager.Package.SetCurrentSceneSilent(gameScene);
                    gameScene.Gui = gui;
                    gameScene.Splash = manager._splash;

                    manager.GraphicsManager.RenderTargetsSource = gameScene;

                    manager.Scene = gameScene;
                    gameScene.SetTimeScale(1.0f);

                    // Both scenes' data load only after the game scene is current and linked to
                    // its GUI and splash.
                    await manager.LoadSceneData(gui, firstLoad, !isSameScene);
                    await manager.LoadSceneData(gameScene, firstLoad, !isSameScene);
                }

                manager.AllowBeahviorsUpdate = false;

                using (manager.Profile("load scene conent"))
                {
                    await manager.RiseSplashProgressAsync(manager._splash, 75, Messages.LoadingFinish);
                    await manager.Content.WaitForLoadingFinish();
                }

                manager.UpdateMode = SceneManagerUpdateMode.All;

                using (manager.Profile("rise loaded handlers"))
                {
                    await manager.RiseLoaded(gui);
                    await manager.RiseLoaded(manager.Scene);
                }

                using (manager.Profile("load scene conent"))
                {
                    await manager.Content.WaitForLoadingFinish();
                }

                if (!isSameScene)
                {
                    await SceneManager.ExecuteInUpdateAsync(() => manager.Content.FinishAtlasBuild());

                }

                manager.Content.SetContentType(ContentType.Atlas);

                manager.AllowBeahviorsUpdate = true;
                // Unlike ReloadSceneInternalAsync, this path finishes the resource atlas inside an
                // update-loop call.
                await SceneManager.ExecuteInUpdateAsync(() => manager.Content.TexturesAtlas.ResourceTextures.FinishBuildAtals());

                using (manager.Profile("close splash"))
                {
                    await manager.CloseSplash(manager._splash);
                }
                manager.Scene.IsLoaded = true;
                using (manager.Profile("rise initialized handlers"))
                {
                    await manager.RiseInitialized(gui);
                    // The game scene's initialized handlers are started through
                    // RiseInitializedNonAwait and not awaited, so the splash reference is cleared
                    // without waiting for them.
                    manager.RiseInitializedNonAwait(manager.Scene);
                }

                manager._splash = null;

                if (!isSameScene)
                {
                    manager.Content.EndLoading();
                }
            }
            VisualObject.OptimizeTransfroms = true;
        }
    }
}
