/*
 * Exposes engine, scene, ad, cross-promo, download, input and game-service operations as script
 * graph nodes. Each public method carries display, description and browsable attributes, and many
 * forward to the script facade, to the scene manager found through the service locator, or to
 * static platform facades. Two pieces of state tie calls together. The rewarded-ad result is set
 * by ShowRewardedAd and read by RewardedAdSucced. A static table of cross-promo areas is filled by
 * LoadArea and read by GetBlocksCount, GetBlock and OpenBlock, so those readers find nothing for
 * an area until LoadArea has succeeded for it. Event, wait and download nodes hand back tasks or
 * command states that the graph can wait on.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Utilities;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Script;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.ScriptFunctions;
using RenriNex.CrospromoView;
using RenriNex.Developer;
using RenriNex.Engine.LoadingFader;
using RenriNex.Platform;
using RenriNex.Platform.Backend;
using RenriNex.Platform.Backend.CrossPromo;
using RenriNex.Platform.Ads;
using RenriNex.Platform.RenderingSystem;
using RenriNex.GameServices;

namespace RenriNex.Objects.Models.ScriptGraphFunctions
{
	[BranoniaDisplayName("Script category")]
	[GenerateReflection]
	public class Script
	{
	    /// <summary>
	    /// Facade of the script run that owns this instance. It supplies the package, the current
	    /// and script scenes, the script context and prefab loading used by the nodes below.
	    /// </summary>
	    private readonly ScriptFacade _facade;
		public Script(ScriptFacade facade)
        {
            _facade = facade;
		}

        [BranoniaBrowsable(true)]
		[BranoniaDescription("DevelopmentBuild description")]
        [BranoniaDisplayName("DevelopmentBuild")]
        public bool DevelopmentBuild()
        {
            // Reads the global settings flag on every call, so a value changed at runtime is seen
            // by the next call.
            return Settings.Default.DevelopmentBuild;
        }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("WaitEvent")]
		[BranoniaDescription("WaitEvent description")]
        public async Task WaitEvent([ConnectorLocation(ParameterLocation.Left)] [ConnectorDisplayValueStyle(ParameterDisplayStyle.Inside, ParameterFontStyle.Default)] [BranoniaBrowsable(true)] string eventName)
        {
            // Enqueues an awaiter under the event name on the scene manager and completes when
            // that awaiter's State completes. InvokeEvent and InvokeEventByName pass names to the
            // same scene manager through InvokeAwaiter.
            await Services.Locate<BranoniaContext>().SceneManager.EnqueueAwaiter(eventName).State;  
        }

        [BranoniaDescription("WaitAllEvents description")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("WaitAllEvents")]
        public async Task WaitAllEvents(List<object> eventsNames)
        {
            // Starts one WaitEvent per entry before awaiting any of them, so all events are waited
            // on together and the node finishes only after every one has completed. An empty list
            // finishes at once, because Task.WhenAll of no tasks completes immediately.
            var list = new List<Task>();
            foreach (object t in eventsNames)
            {
                // An entry that is not a string becomes a null event name through the as cast
                // instead of throwing here.
                list.Add(WaitEvent(t as string));
            }
            await Task.WhenAll(list.ToArray());
        }

        [BranoniaBrowsable(true)]
		[BranoniaDescription("ClearCache description")]
        [BranoniaDisplayName("ClearCache")]
        public void ClearCache()
        {
            // Cache clearing is delegated to the script context of this run.
            _facade.ScriptContext.ClearCache();
        }

        [BranoniaBrowsable(true)]
		[BranoniaDisplayName("InvokeEvent")]
		[BranoniaDescription("InvokeEvent description")]
        public void InvokeEvent([BranoniaBrowsable(true)] string eventName)
        {
            // Identical to InvokeEventByName: both pass the name unchanged to the scene manager's
            // InvokeAwaiter.
            Services.Locate<BranoniaContext>().SceneManager.InvokeAwaiter(eventName);
        }

        [BranoniaBrowsable(true)]
		[BranoniaDisplayName("InvokeEventByName")]
		[BranoniaDescription("InvokeEventByName description")]
        public void InvokeEventByName([BranoniaBrowsable(true)] string eventName)
        {
            Services.Locate<BranoniaContext>().SceneManager.InvokeAwaiter(eventName);
        }

        [BranoniaDescription("TerminateScriptByPath description")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("TerminateScriptByPath")]
        public void TerminateScriptByPath([BranoniaBrowsable(true)] string scriptPath)
        {
            // Resolves the path to a script resource in the package, then passes the result on to
            // the invoker as it is, even when no resource matched the path.
            var script = _facade.Package.FindResourceByPath<ResourceScript>(scriptPath);
            ScriptsInvoker.Default.TerminateScript(script);
        }

        [BranoniaBrowsable(true)]
		[BranoniaDisplayName("TerminateScriptById")]
		[BranoniaDescription("TerminateScriptById description")]
        public void TerminateScriptById([BranoniaBrowsable(true)] string scriptId)
        {
            // Terminates by id with no package lookup. Ids are attached to a run through
            // SetScriptId.
            ScriptsInvoker.Default.TerminateScriptById(scriptId);
		}

        [BranoniaBrowsable(true)]
		[BranoniaDisplayName("SetScriptId")]
		[BranoniaDescription("SetScriptId description")]
        public void SetScriptId([BranoniaBrowsable(true)] string scriptId)
        {
            // Every link in the chain is null-conditional, so with no facade, context or run
            // arguments the call does nothing instead of throwing.
            _facade?.ScriptContext?.RunScriptArgs?.SetScriptId(scriptId);
        }

        [BranoniaBrowsable(true)]
		[BranoniaDisplayName("WaitEntityEvent")]
		[BranoniaDescription("WaitEntityEvent description")]
        public async Task WaitEntityEvent([BranoniaBrowsable(true)][EventNames] [ConnectorLocation(ParameterLocation.Left)] [ConnectorDisplayValueStyle(ParameterDisplayStyle.Inside, ParameterFontStyle.Default)] string eventName, VisualControl entity)
        {
            // Only OnClick and OnUp are waited on. Any other name falls through the switch, and
            // the task completes at once without waiting.
            switch (eventName)
            {
                case "OnClick":
                {
                    // Click awaiters are taken from UIButton, so any other visual control is
                    // rejected with NotSupportedException before anything is enqueued.
                    var button = entity as UIButton;
                    if (button == null)
                    {
                        throw new NotSupportedException("OnClick event supporten only for UIButton entities");
                    }
                    await button.EnqueueAwaiter(EventCode.Click).State;
                    break;
                }
                case "OnUp":
                {
                    // Up awaiters are available on every VisualControl, so no type check is made
                    // for this case.
                    await entity.EnqueueAwaiter(EventCode.Up).State;
                    break;
                }
            }
        }

        [BranoniaDisplayName("ShowStartupCrossPromo")]
        [BranoniaDescription("ShowStartupCrossPromo description")]
        [BranoniaBrowsable(true)]
        public void ShowStartupCrossPromo()
        {
            var sceneManager = Services.Locate<BranoniaContext>().SceneManager;
            // Applies the same placement values that ShowCrossPromoList and HideCrossPromo pass,
            // and then switches the mode.
            sceneManager.ConfigureCrossPromo(0f, 20f, null, 768f);
            // This node differs from ShowCrossPromoList only in the StartScene mode set here.
            sceneManager.CrossPromoController.Mode = CrossPromoMode.StartScene;
        }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("ShowCrossPromoList")]
        [BranoniaDescription("ShowCrossPromoList description")]
        public void ShowCrossPromoList()
        {
            var sceneManager = Services.Locate<BranoniaContext>().SceneManager;
            sceneManager.ConfigureCrossPromo(0f, 20f, null, 768f);
            sceneManager.CrossPromoController.Mode = CrossPromoMode.CrossPromoScene;
        }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("ShowCrossPromoListWithParameters")]
        [BranoniaDescription("ShowCrossPromoListWithParameters description")]
        public void ShowCrossPromoListWithParameters([BranoniaBrowsable(true)]float x, [BranoniaBrowsable(true)]float y, [BranoniaBrowsable(true)]float z, [BranoniaBrowsable(true)]float width)
        {
            var sceneManager = Services.Locate<BranoniaContext>().SceneManager;
            // The caller's position and width replace the default placement. As in the other
            // cross-promo nodes, the placement is configured first and the mode is set after it.
            sceneManager.ConfigureCrossPromo(x, y, z, width);
            sceneManager.CrossPromoController.Mode = CrossPromoMode.CrossPromoScene;
        }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("HideCrossPromo")]
        [BranoniaDescription("HideCrossPromo description")]
        public void HideCrossPromo()
        {
            var sceneManager = Services.Locate<BranoniaContext>().SceneManager;
            // The placement is reset to the shared defaults before the mode becomes None.
            sceneManager.ConfigureCrossPromo(0f, 20f, null, 768f);
            sceneManager.CrossPromoController.Mode = CrossPromoMode.None;
        }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("BlurIn")]
        [BranoniaDescription("BlurIn description")]
        public void BlurIn()
        {
            // Switches the global geometry renderer into blur mode. BlurOut restores the Default
            // mode.
            PlatformFacade.RenderSystem.SetRendererMode(GeometryRendererMode.Blur);
        }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("BlurOut")]
        [BranoniaDescription("BlurOut description")]
        public void BlurOut()
        {
            PlatformFacade.RenderSystem.SetRendererMode(GeometryRendererMode.Default);
        }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("CancelAllDownloads")]
        [BranoniaDescription("CancelAllDownloads description")]
        public async Task CancelAllDownloads([BranoniaBrowsable(true)]string sceneToOpen)
        {
            // Chooses between the emulated and the real CDN client from the shared emulator flag.
            // IsSceneAvaliable and GetDownloadStatus use the same switch.
            if (DownloadEmulator.Shared.UseEmulator)
            {
                CdnClientEmulator.CancelDownload();
            }
            else
            {
                CdnClient.CancelDownload();
            }
            // The requested scene is played only after ScenesLoader.AwaitDownloads has finished
            // following the cancellation.
            await ScenesLoader.AwaitDownloads();
            await Services.Locate<BranoniaContext>().SceneManager.PlaySceneAsync(sceneToOpen);
        }
        
        [BranoniaDisplayName("IsSceneAvaliable")]
        [BranoniaBrowsable(true)]
        [BranoniaDescription("IsSceneAvaliable description")]
        public bool IsSceneAvaliable([BranoniaBrowsable(true)]string sceneName)
        {
            if (DownloadEmulator.Shared.UseEmulator)
            {
                // With the emulator on, the answer comes from one shared flag and the scene name
                // is ignored.
                return DownloadEmulator.Shared.IsGameSceneAvailable;
            }
            var manager = Services.Locate<BranoniaContext>().SceneManager;
            // Otherwise the real CDN client is asked whether this scene is ready, using the scene
            // manager.
            return CdnClient.CheckSceneReady(manager, sceneName);

        }

        [BranoniaDisplayName("DeveloperMode")]
        [BranoniaBrowsable(true)]
        [BranoniaDescription("DeveloperMode description")]
	    public void DeveloperMode([BranoniaBrowsable(true)] Vector vector)
	    {
	        // A new developer view is created on each call and shown over the package's current
	        // scene at the given vector.
	        var view = new DeveloperView();
            view.Show(_facade.Package.CurrentScene, vector);
	    }

	    [BranoniaDescription("FadeIn description")]
        [BranoniaBrowsable(true)]
	    [BranoniaDisplayName("FadeIn")]
	    public void FadeIn()
	    {
	        // FadeIn shows the billing fader and FadeOut hides it. Both are static calls with no
	        // state kept here.
	        BillingFader.Show();
	    }
		
        [BranoniaDescription("FadeOut description")]
		[BranoniaDisplayName("FadeOut")]
        [BranoniaBrowsable(true)]
		public void FadeOut()
		{
			BillingFader.Hide ();
		}

        [BranoniaBrowsable(true)]
		[BranoniaDescription("SetMultiTouch description")]
		[BranoniaDisplayName("SetMultiTouch")]
	    public void SetMultiTouch(bool value)
	    {
            // Writes the global multi-touch setting, which is not tied to this script or its
            // scene.
            Settings.Default.MultiTouch = value;
	    }

	    [BranoniaDisplayName("AllowTurnOffDiplay")]
		[BranoniaDescription("AllowTurnOffDiplay description")]
        [BranoniaBrowsable(true)]
	    public void AllowTurnOffDiplay([BranoniaBrowsable(true)] bool value)
	    {
	        // Forwarded unchanged to the platform layer.
	        BranoniaContext.Platform.AllowTurnOffDiplay(value);
	    }

	    [BranoniaDisplayName("TriggerEvent")]
		[BranoniaDescription("TriggerEvent description")]
        [BranoniaBrowsable(true)]
	    public ScriptCommandState TriggerEvent(VisualControl entity, [BranoniaTypeConverter("EventNamesList")] [BranoniaBrowsable(true)] string eventName)
	    {
	        // Raises the named event on the entity at once and returns the ScriptCommandState that
	        // Rise gives back. For example, "Drag" calls entity.Drag.Rise(entity). Unlike
	        // WaitEntityEvent, an unknown name throws ArgumentException here.
	        switch (eventName)
	        {
	            case "OnClick":
	            {
	                // The same button-only rule as in WaitEntityEvent applies, because Click
	                // exists only on UIButton.
	                var button = entity as UIButton;
	                if (button == null)
	                {
	                    throw new NotSupportedException("OnClick event supporten only for UIButton entities");
	                }
	                // Raises the button's Click with the original entity reference passed as the
	                // argument; it is the same object as button.
	                return button.Click.Rise(entity);
	            }
	            case "OnDown":
	            {
	                return entity.Down.Rise(entity);
	            }
	            case "OnMove":
	            {
	                return entity.Move.Rise(entity);
	            }
	            case "OnUp":
	            {
	                return entity.Up.Rise(entity);
	            }
	            case "Drag":
	            {
	                return entity.Drag.Rise(entity);
	            }
	            case "DragEnd":
	            {
	                return entity.DragEnd.Rise(entity);
	            }
	            case "DragStart":
	            {
	                return entity.DragStart.Rise(entity);
	            }
	            case "EnterReceiver":
	            {
	                return entity.EnterReceiver.Rise(entity);
	            }
	            case "LeaveReceiver":
	            {
	                return entity.LeaveReceiver.Rise(entity);
	            }
	            default:
	            {
	                throw new ArgumentException(string.Format("unknown event type \"{0}\"", eventName));
	            }
	        }
	    }

	    [BranoniaDisplayName("ShowBuildInAd")]
        [BranoniaBrowsable(true)]
		[BranoniaDescription("ShowBuildInAd description")]
        [BranoniaCategory("AdMob category")]
        public void ShowBuildInAd([BranoniaBrowsable(true)] string openUrl)
        {
            // A null native ad delegate is logged as an error, and the node returns without
            // throwing.
            if (PlatformFacade.DisplayNativeBuildInAd == null)
            {
                RenriNex.Utilities.Log.Instance.Error("Platform does not support BuildInAd");
                return;
            } 
            PlatformFacade.DisplayNativeBuildInAd(openUrl);
        }

        [BranoniaDescription("ShowInterstitialAd description")]
        [BranoniaDisplayName("ShowInterstitialAd")]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("AdMob category")]
        public void ShowInterstitialAd([BranoniaBrowsable(true)]string id)
        {
            // The interstitial, video and banner nodes each forward their id unchanged to the
            // AdMob wrapper and keep no state.
            PlatformFacade.AdMob.ShowInterstitialAd(id);
        }

        [BranoniaDisplayName("ShowRewardedAd")]
        [BranoniaBrowsable(true)]
        [BranoniaDescription("ShowRewardedAd description")]
        [BranoniaCategory("AdMob category")]
        public async Task ShowRewardedAd([BranoniaBrowsable(true)] string id)
        {
            // The result is reset to None before awaiting. While the ad is still showing, or after
            // the show throws, RewardedAdSucced therefore reports false rather than the previous
            // ad's outcome.
            _rewardedAdResult = RewardedAdResult.None;
            _rewardedAdResult = await PlatformFacade.AdMob.ShowRewardedAd(id);
        }

        /// <summary>
        /// Outcome of the latest rewarded ad on this instance, shared between ShowRewardedAd and
        /// RewardedAdSucced. It holds the enum's default value until the first show.
        /// </summary>
        private RewardedAdResult _rewardedAdResult;

        [BranoniaDescription("RewardedAdSucced description")]
        [BranoniaDisplayName("RewardedAdSucced")]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("AdMob category")]
        public bool RewardedAdSucced()
        {
            // True only for Ok. None and every other result give false.
            return _rewardedAdResult == RewardedAdResult.Ok;
        }

        [BranoniaDescription("ShowVideoAd description")]
        [BranoniaCategory("AdMob category")]
        [BranoniaDisplayName("ShowVideoAd")]
        [BranoniaBrowsable(true)]
        public void ShowVideoAd([BranoniaBrowsable(true)]string id)
        {
            PlatformFacade.AdMob.ShowVideoAd(id);
        }

        [BranoniaDisplayName("HideBottomBannerAd")]
        [BranoniaCategory("AdMob category")]
        [BranoniaBrowsable(true)]
        [BranoniaDescription("HideBottomBannerAd description")]
        public void HideBottomBannerAd([BranoniaBrowsable(true)]string id)
        {
            // Top and bottom banners are shown and hidden through separate calls, each taking the
            // banner id.
            PlatformFacade.AdMob.HideBottomBannerAd(id);
        }

        [BranoniaDescription("ShowBottomBannerAd description")]
        [BranoniaCategory("AdMob category")]
        [BranoniaDisplayName("ShowBottomBannerAd")]
        [BranoniaBrowsable(true)]
        public void ShowBottomBannerAd([BranoniaBrowsable(true)]string id)
        {
            PlatformFacade.AdMob.ShowBottomBannerAd(id);
        }

        [BranoniaCategory("AdMob category")]
        [BranoniaDisplayName("HideTopBannerAd")]
        [BranoniaBrowsable(true)]
        [BranoniaDescription("HideTopBannerAd description")]
        public void HideTopBannerAd([BranoniaBrowsable(true)]string id)
        {
            PlatformFacade.AdMob.HideTopBannerAd(id);
        }

        [BranoniaCategory("AdMob category")]
        [BranoniaDescription("ShowTopBannerAd description")]
        [BranoniaDisplayName("ShowTopBannerAd")]
        [BranoniaBrowsable(true)]
        public void ShowTopBannerAd([BranoniaBrowsable(true)]string id)
        {
            PlatformFacade.AdMob.ShowTopBannerAd(id);
        }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("GetDictionaryValue")]
        [BranoniaCategory("Script category")]
        [BranoniaDescription("GetDictionaryValue description")]
        public object GetDictionaryValue(Dictionary<string, object> dictionary, [BranoniaBrowsable(true)] string key)
        {
            // Each precondition fails with ArgumentException, including a missing key. Scripts
            // therefore get one exception type with a message naming the problem, rather than
            // ArgumentNullException or KeyNotFoundException.
            if (dictionary == null)
            {
                throw new ArgumentException("Parameter \"dictionary\" is invalid");
            }
            if (key == null)
            {
                throw new ArgumentException("Parameter \"key\" is invalid");
            }
            if (!dictionary.ContainsKey(key))
            {
                throw new ArgumentException(string.Format("dictionary does not contains key \"{0}\"", key));
            }
            // The stored value may itself be null, and it is returned as it is.
            return dictionary[key];
        }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Game category")]
        [BranoniaDisplayName("GetCurrentLocale")]
        [BranoniaDescription("GetCurrentLocale description")]
        public string GetCurrentLocale()
        {
            // When the stored locale equals the package default, the stored setting is cleared
            // before the lookup. Reading the locale can therefore change the saved setting.
            if (_facade.Package.Options?.Common?.PackageDefaultLocale == Settings.Default.LastSelectedLocale)
            {
                Settings.Default.LastSelectedLocale = string.Empty;
            }
            // The stored locale is converted to its display name by the settings helper.
            return Settings.GetNameFromLocale(Settings.Default.LastSelectedLocale);
        }

        [BranoniaDescription("SetCurrentLocale description")]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Game category")]
        [BranoniaDisplayName("SetCurrentLocale")]
        public void SetCurrentLocale(string localeName)
        {
            // Runs the same default check as GetCurrentLocale, then converts the name to a locale
            // and stores that.
            if (_facade.Package.Options?.Common?.PackageDefaultLocale == Settings.Default.LastSelectedLocale)
            {
                Settings.Default.LastSelectedLocale = string.Empty;
            }
            Settings.Default.LastSelectedLocale = Settings.GetLocaleFromName(localeName);
        }

        [BranoniaDisplayName("OverrideSplash")]
        [BranoniaCategory("Game category")]
        [BranoniaDescription("OverrideSplash description")]
        [BranoniaBrowsable(true)]
        public void OverrideSplash([BranoniaBrowsable(true)] string gameScene, [BranoniaBrowsable(true)] string splashScene)
        {
            // Add-or-replace: the first override for a game scene is added and later calls
            // overwrite it, so only the last splash set for each scene is kept.
            if (!_facade.Package.SplashOverride.ContainsKey(gameScene))
            {
                _facade.Package.SplashOverride.Add(gameScene, splashScene);
            }
            else
            {
                _facade.Package.SplashOverride[gameScene] = splashScene;
            }
        }

        /// <summary>
        /// Static, so loaded areas are shared by every Script instance for the life of the process.
        /// Keyed by area name.
        /// </summary>
        private static readonly Dictionary<string, CrossPromoArea> _areas = new Dictionary<string, CrossPromoArea>();

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("LoadArea")]
        [BranoniaCategory("Advertizing category")]
        [BranoniaDescription("LoadArea description")]
        public async Task LoadArea([BranoniaBrowsable(true)] string areaName)
        {
            try
            {
                // The client returns a result carrying a success flag and the area data.
                var b = await PlatformFacade.CrossPromoClient.GetArea(areaName);
                if (b.IsSucced)
                {
                    // A successful fetch replaces any earlier data, so the table always holds the
                    // latest area received for the name.
                    if (!_areas.ContainsKey(areaName))
                    {
                        _areas.Add(areaName, b.Data);
                    }
                    else
                    {
                        _areas[areaName] = b.Data;
                    }
                }
                else
                {
                    // A failed fetch removes the area, so GetBlocksCount then returns 0 and
                    // GetBlock reports invalid instead of giving stale blocks.
                    if (_areas.ContainsKey(areaName))
                    {
                        _areas.Remove(areaName);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown, and the area is removed. The task
                // completes normally, so scripts awaiting LoadArea do not fault.
                RenriNex.Utilities.Log.Instance.Exception(ex);
                if (_areas.ContainsKey(areaName))
                {
                    _areas.Remove(areaName);
                }
            }
        }

        [BranoniaDisplayName("GetBlocksCount")]
        [BranoniaBrowsable(true)]
        [BranoniaDescription("GetBlocksCount description")]
        [BranoniaCategory("Advertizing category")]
        public int GetBlocksCount([BranoniaBrowsable(true)]string areaName)
        {
            // An unknown area, null area data and a null block array each give 0; for example,
            // before LoadArea has been called, or after it failed.
            if (!_areas.ContainsKey(areaName))
            {
                return 0;
            }
            if (_areas[areaName] == null)
            {
                return 0;
            }
            if (_areas[areaName].Blocks == null)
            {
                return 0;
            }
            return _areas[areaName].Blocks.Length;
        }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("OpenBlock")]
        [BranoniaDescription("OpenBlock description")]
        [BranoniaCategory("Advertizing category")]
        public void OpenBlock(string blockId)
        {
            // Null or empty ids return silently, unlike ids that are not found, which are logged.
            if (string.IsNullOrEmpty(blockId))
            {
                return;
            }
            CrossPromoBlock block = null;
            // Scans the loaded areas in dictionary enumeration order, skipping null areas and null
            // block arrays, and takes the first block whose id matches. A duplicate id in two
            // areas resolves to whichever area is enumerated first.
            foreach (var a in _areas)
            {
                var t = a.Value?.Blocks?.FirstOrDefault(b => b.CrossPromoBlockId == blockId);
                if (t != null)
                {
                    block = t;
                    break;
                }
            }
            if (block == null)
            {
                RenriNex.Utilities.Log.Instance.Error($"unable to find cross promo block with id {blockId}");
                return;
            }
            // OpenUrl is async void and returns at its first await, so the visit is reported
            // without waiting for the parental check to finish or pass.
            OpenUrl(block.OriginalUrl);
            PlatformFacade.CrossPromoClient.ReportVisitBlock(blockId);
        }

        [BranoniaGraphNode(BranoniaGraphNodeType.Calculation)]
        [BranoniaCategory("Advertizing category")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("GetBlock")]
        [BranoniaDescription("GetBlock description")]
        public void GetBlock([BranoniaBrowsable(true)]string areaName, [BranoniaBrowsable(true)]int blockIndex, out bool isValid, out string title, out string description, out string imageUrl, out string id, out string label, out string applicationLabel)
        {
            // All outputs are set first, isValid to false and the strings to empty, so every early
            // return leaves defined values. Scripts test isValid before using the other outputs.
            isValid = false;
            title = string.Empty;
            description = string.Empty;
            imageUrl = string.Empty;
            id = string.Empty;
            label = string.Empty;
            applicationLabel = string.Empty;
            if (!_areas.ContainsKey(areaName))
            {
                return;
            }
            var area = _areas[areaName];
            if (area == null)
            {
                return;
            }
            if (area.Blocks == null)
            {
                return;
            }
            // Only the upper bound is compared. With 3 blocks, index 3 or more returns invalid,
            // while index 2 reads the last block.
            if (area.Blocks.Length <= blockIndex)
            {
                return;
            }
            var block = area.Blocks[blockIndex];
            if (block == null)
            {
                return;
            }
            // From here the block's fields are copied as they are, so an output can still be null
            // when the block's own field is null.
            isValid = true;
#pragma warning disable CC0011 // Assigning to an out parameter before using it
            title = block.Title;
			description = block.Description;
			imageUrl = block.ImageUrl;
			id = block.CrossPromoBlockId;
			label = block.Label;
			applicationLabel = block.ApplicationLabel;
#pragma warning restore CC0011 // Assigning to an out parameter before using it
		}

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("UnlockAchievement")]
        [BranoniaCategory("Game Services category")]
        [BranoniaDescription("UnlockAchievement description")]
        public void UnlockAchievement([BranoniaBrowsable(true)] string code)
        {
            // Forwarded to the game service facade with no result returned to the graph.
            GameServiceFacade.FastUnlockAchievement(code);
        }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Game Services category")]
        [BranoniaDescription("ShowAchievementsUI description")]
        [BranoniaDisplayName("ShowAchievementsUI")]
        public async Task ShowAchievementsUI()
        {
            // Awaited, so the node completes when the game service's task completes.
            await GameServiceFacade.ShowAchievements();
        }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("ShowAllLeaderBoardsUI")]
        [BranoniaCategory("Game Services category")]
        [BranoniaDescription("ShowAllLeaderBoardsUI description")]
        public async Task ShowAllLeaderBoardsUI()
        {
            await GameServiceFacade.ShowAllLeaderBoards();
        }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Game category")]
        [BranoniaDisplayName("GetSplashStatus")]
		[BranoniaDescription("GetSplashStatus description")]
        public string GetSplashStatus()
        {
            // The splash is found either through a game scene's Splash or because the facade's
            // scene is itself a splash scene. If neither applies, or the game scene has no splash,
            // the result is "".
            var scene = _facade.Scene as GameScene;
            var splash = scene != null ? scene.Splash : _facade.Scene as SplashScene;
            return splash?.GetProgressStatus() ?? "";
        }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("GetDownloadStatus")]
		[BranoniaDescription("GetDownloadStatus description")]
        [BranoniaCategory("Game category")]
        public string GetDownloadStatus()
        {
            if (DownloadEmulator.Shared.UseEmulator)
            {
                // The emulator's byte counts are formatted with one decimal as downloaded/total;
                // for example, 1536 and 4096 give "1536.0/4096.0".
                return
                    $"{CdnClientEmulator.BytesDownload:0.0}/{CdnClientEmulator.BytesAll:0.0}";
            }
            // The real client supplies its own ready-made status string.
            return CdnClient.DownloadStatus;
        }

        [BranoniaDescription("GetSplashDebugStatus description")]
        [BranoniaDisplayName("GetSplashDebugStatus")]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Game category")]
        public string GetSplashDebugStatus()
        {
            // Reads the real CDN client's debug status without checking the emulator flag.
            return CdnClient.DebugStatus;
        }

        [BranoniaDescription("GetSplashProgress description")]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Game category")]
		[BranoniaDisplayName("GetSplashProgress")]
        public int GetSplashProgress()
        {
            var scene = _facade.Scene as GameScene;
            var splash = scene != null ? scene.Splash : _facade.Scene as SplashScene;
            // Uses the same splash lookup as GetSplashStatus and returns 0 when no splash is
            // found.
            return splash?.GetProgressPercent() ?? 0;
        }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Input category")]
        [BranoniaDisplayName("GetPointersCount")]
        [BranoniaDescription("GetPointersCount description")]
        public int GetPointersCount()
        {
            // Reads the gesture detector's static pointer count. GetPointersPosition expects an
            // index below this value.
            return GestureDetector.PointersCount;
        }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Input category")]
        [BranoniaDisplayName("GetPointersPosition")]
		[BranoniaDescription("GetPointersPosition description")]
		public Vector GetPointersPosition([BranoniaBrowsable(true)]int index)
        {
            // The index goes straight to the Pointers indexer with no range check here.
            return GestureDetector.Pointers[index];
        }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Input category")]
        [BranoniaDisplayName("GetHorisontalGesture")]
		[BranoniaDescription("GetHorisontalGesture description")]
		public float GetHorisontalGesture()
        {
            // Horizontal and vertical gesture values are read directly from the static gesture
            // detector.
            return GestureDetector.Horizontal;
        }

        [BranoniaDescription("GetVerticalGesture description")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("GetVerticalGesture")]
        [BranoniaCategory("Input category")]
        public float GetVerticalGesture()
        {
            return GestureDetector.Vertical;
        }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Game category")]
        [BranoniaDisplayName("InternetConnectionStatus")]
        [BranoniaDescription("InternetConnectionStatus description (Unknown, None, WiFi, MobileNetwork)")]
        public string InternetConnectionStatus()
        {
            // The enum value's name is returned as a string, so scripts compare it against names
            // rather than numbers.
            return PlatformFacade.PlatformInfo.GetInternetConnectionStatus().ToString();
        }


        [BranoniaBrowsable(true)]
        [BranoniaCategory("Game category")]
        [BranoniaDisplayName("GetPlatform")]
        [BranoniaDescription("GetPlatform description (None, IOS, Android, WinRT, WP8)")]
        public string GetPlatform()
        {
            // Platform and edition are also returned as enum names through ToString.
            return BranoniaContext.Platform.Platform.ToString();
        }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Game category")]
        [BranoniaDisplayName("GetEdition")]
        [BranoniaDescription("GetEdition description (Premium, Freemium, Free)")]
        public string GetEdition()
        {
            return Settings.Default.Edition.ToString();
        }


        [BranoniaDisplayName("OpenUrl")]
        [BranoniaDescription("OpenUrl description")]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Game category")]
        public async void OpenUrl([BranoniaBrowsable(true)] string url)
        {
            var sceneManager = Services.Locate<BranoniaContext>().SceneManager;
            // The parental gate is awaited first, and the url is opened only if it returns true.
            // Because the method is async void, it returns to its caller at this await.
            if (!await sceneManager.ShowParental())
            {
                return;
            }
            BranoniaContext.Platform.OpenUrl(url);
        }

        [BranoniaCategory("Game category")]
        [BranoniaDescription("ExitGame description")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("ExitGame")]
        public void ExitGame()
        {
            // Exit is forwarded to the platform layer.
            BranoniaContext.Platform.Exit();
        }
        
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("SendGameAsyncMessage")]
        [BranoniaCategory("Game category")]
        [BranoniaDescription("SendGameAsyncMessage description")]
        public ScriptCommandState SendGameAsyncMessage([BranoniaBrowsable(true)] string message, [BranoniaBrowsable(true)]params object[] parmeters)
        {
            // The event is raised on the current scene's behavior events manager, and its State is
            // returned for the graph to wait on.
            var ev = new EventDataScriptAsyncMessage(message, parmeters);
            _facade.Package.CurrentScene.BehaviorEventsManager.RiseEvent(ev);
            return ev.State;
        }
        
        [BranoniaDescription("SendGameMessage description")]
        [BranoniaDisplayName("SendGameMessage")]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Game category")]
        public void SendGameMessage([BranoniaBrowsable(true)] string message, [BranoniaBrowsable(true)]params object[] parmeters)
        {
            var evt = new EventDataScriptMessage
            {
                Message = message
            };
            // A null parameter array is replaced by an empty one, so handlers always receive a
            // non-null Parameters array.
            if (parmeters == null)
            {
                evt.Parameters = new object[0];
            }
            else
            {
                // The parameters are copied element by element into a new array, so changes the
                // caller makes to its own array afterwards do not reach the event.
                evt.Parameters = new object[parmeters.Length];
                for (int i = 0; i < parmeters.Length; i++)
                {
                    evt.Parameters[i] = parmeters[i];
                }
            }
            // Unlike SendGameAsyncMessage, nothing is returned, so the graph cannot wait on the
            // handlers.
            _facade.Package.CurrentScene.BehaviorEventsManager.RiseEvent(evt);
        }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("GetSceneName")]
        [BranoniaCategory("Game category")]
        [BranoniaDescription("GetSceneName description")]
        public string GetSceneName()
        {
            // Reads from the package's current scene, which must not be null.
            return _facade.Package.CurrentScene.Name;
        }

        [BranoniaDescription("GetCamera description")]
        [BranoniaCategory("Game category")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("GetCamera")]
        public VisualObject GetCamera()
        {
            return _facade.Package.CurrentScene.Camera;
        }

        [BranoniaDescription("Null description")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("Null")]
        public string Null()
        {
            // Returns a null constant typed as string, for wiring into node inputs.
            return null;
        }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("SetCameraWatchAfter")]
        [BranoniaCategory("Entity category")]
        [BranoniaDescription("SetCameraWatchAfter description")]
        public void SetCameraWatchAfter(Camera camera, VisualObject entity)
        {
            // Only the camera is checked. A null entity is stored in WatchAfter as it is.
            if (camera == null)
            {
                throw new ArgumentException("Parameter \"camera\" is invalid");
            }
            camera.WatchAfter = entity;
        }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("EnableHighlighting")]
        [BranoniaCategory("Game category")]
		[BranoniaDescription("EnableHighlighting description")]
		public void EnableHighlighting([BranoniaBrowsable(true)]bool value)
        {
            // Sets a package-wide flag rather than a per-scene one.
            _facade.Package.EnableHighlighting = value;
        }

        [BranoniaDescription("LoadPrefab description")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("LoadPrefab")]
		[BranoniaCategory("Game category")]
		public void LoadPrefab([BranoniaBrowsable(true)] string sceneName)
        {
            // Loading is delegated to the facade by scene name.
            _facade.LoadPrefab(sceneName);
        }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("SetPrefabScene")]
		[BranoniaCategory("Game category")]
		[BranoniaDescription("SetPrefabScene description")]
		public void SetPrefabScene(Prefab prefab, [BranoniaBrowsable(true)] string sceneName)
        {
            // The prefab scene is loaded through LoadPrefab first, and SetPrefab runs only after
            // that call returns.
            LoadPrefab(sceneName);
            _facade.SetPrefab(prefab, sceneName);
        }

        [BranoniaDescription("SetPrefabSceneFast description")]
        [BranoniaCategory("Game category")]
		[BranoniaDisplayName("SetPrefabSceneFast")]
        [BranoniaBrowsable(true)]
		public void SetPrefabSceneFast(Prefab prefab, [BranoniaBrowsable(true)] string sceneName)
        {
            // The fast path loads the scene through the package delegate instead of LoadPrefab.
            // Any null link in the chain gives a null scene, which is still passed to
            // SetPrefabFast.
            var scene = _facade?.Package?.Delegate?.RuntimeLoadPrefabScene?.Invoke(sceneName);
            _facade?.SetPrefabFast(prefab, scene);
        }

        [BranoniaBrowsable(false)]
        public void SetPrefabScene(Prefab prefab, string sceneName, PrefabsLoadMethod method)
        {
            // Non-browsable overload that chooses the load path. Values other than Default and
            // Fast do nothing.
            switch (method)
            {
                case PrefabsLoadMethod.Default:
                {
                    SetPrefabScene(prefab, sceneName);
                    break;
                }
                case PrefabsLoadMethod.Fast:
                {
                    SetPrefabSceneFast(prefab, sceneName);
                    break;
                }
            }
        }

        [BranoniaCategory("Game category")]
        [BranoniaDisplayName("LoadScene")]
        [BranoniaBrowsable(true)]
		[BranoniaDescription("LoadScene description")]
		public void LoadScene([BranoniaBrowsable(true)] string sceneName)
        {
            _facade.LoadScene(sceneName);
        }

        [BranoniaDescription("LoadSceneWithSplash description")]
        [BranoniaCategory("Game category")]
		[BranoniaDisplayName("LoadSceneWithSplash")]
        [BranoniaBrowsable(true)]
		public void LoadSceneWithSplash([BranoniaBrowsable(true)] string sceneName, [BranoniaBrowsable(true)] string splashsName)
        {
            _facade.LoadSceneWithSplash(sceneName, splashsName);
        }

        [BranoniaDisplayName("SetPause")]
        [BranoniaBrowsable(true)]
        [BranoniaDescription("SetPause description")]
        [BranoniaCategory("Game category")]
        public void SetPause([BranoniaBrowsable(true)] bool value)
        {
            // With no current scene, this throws ScriptException instead of a
            // NullReferenceException at the calls below.
            if(_facade.Package.CurrentScene == null)
                throw new ScriptException("No current scene");

            // false resumes the current scene and true pauses it.
            if (!value)
            {
                _facade.Package.CurrentScene.Resume();
            }
            else
            {
                _facade.Package.CurrentScene.Pause();
            }
        }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("Wait")]
        [BranoniaDescription("Wait description")]
        [NodesFilter(NodesFilter.All)]
        public ScriptCommandState Wait([BranoniaBrowsable(true)] float time)
        {
            // Waits against the script's own scene when it has one, otherwise against the
            // package's current scene; a script with no ScriptScene waits on CurrentScene.
            if (_facade.ScriptScene == null)
            {
                return Wait(_facade.Package.CurrentScene, time);
            }
            return Wait(_facade.ScriptScene, time);
        }

        [BranoniaBrowsable(false)]
        public ScriptCommandState Wait(BasicScene scene, float time)
        {
            // A new Waiter is created on each call, and the command state it returns is handed
            // back to the caller.
            var c = new Waiter();
            return c.Wait(time, scene);
        }

        [BranoniaBrowsable(true)]
        [BranoniaDescription("IsNotNull description")]
        [BranoniaDisplayName("IsNotNull")]
        public bool IsNotNull(object value)
        {
            // Plain reference check, so boxed default values such as 0 or false still count as not
            // null.
            return value != null;
        }

        /// <summary>
        /// Implements IWebLoader by opening the url through platform storage and returning the
        /// resulting stream.
        /// </summary>
        private class WebLoader : IWebLoader
        {
            public async Task<System.IO.Stream> Load(string urls)
            {
                return await PlatformFacade.Storage.OpenUrl(urls);
            }
        }
    }
}
