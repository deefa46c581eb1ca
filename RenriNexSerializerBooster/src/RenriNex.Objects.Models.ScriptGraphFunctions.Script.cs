/*
 * Exposes 61 operations of the script-graph Script type under string names, each bound to a
 * private wrapper shaped (instance, object[] p) → object. A wrapper casts the instance with as and
 * converts the entries of p by position to the target's parameter types, then calls through.
 * Targets that produce nothing make the wrapper answer null; the others return their result, boxed
 * if it is a value type. GetBlock is the one wrapper that also writes into p: it copies seven out
 * values into p[2] through p[8]. Its caller must therefore pass at least nine slots and read the
 * results from that array afterwards.
 */
namespace RenriNex.SerializerBooster    
{
    public class BoosterRenriNexObjectsModelsScriptGraphFunctionsScript : BoosterType    
    {
        public BoosterRenriNexObjectsModelsScriptGraphFunctionsScript()  
        {
            SetType(typeof(RenriNex.Objects.Models.ScriptGraphFunctions.Script));
            // From here to IsNotNull, each registered string is exactly the name of the wrapper it
            // binds.
            RegisterMethod("WaitEvent", new System.Func<object, object[], object>(WaitEvent));
            RegisterMethod("InvokeEvent", new System.Func<object, object[], object>(InvokeEvent));
            RegisterMethod("WaitEntityEvent", new System.Func<object, object[], object>(WaitEntityEvent));
            RegisterMethod("ShowStartupCrossPromo", new System.Func<object, object[], object>(ShowStartupCrossPromo));
            RegisterMethod("ShowCrossPromoList", new System.Func<object, object[], object>(ShowCrossPromoList));
            RegisterMethod("ShowCrossPromoListWithParameters", new System.Func<object, object[], object>(ShowCrossPromoListWithParameters));
            RegisterMethod("HideCrossPromo", new System.Func<object, object[], object>(HideCrossPromo));
            RegisterMethod("BlurIn", new System.Func<object, object[], object>(BlurIn));
            RegisterMethod("BlurOut", new System.Func<object, object[], object>(BlurOut));
            RegisterMethod("CancelAllDownloads", new System.Func<object, object[], object>(CancelAllDownloads));
            RegisterMethod("IsSceneAvaliable", new System.Func<object, object[], object>(IsSceneAvaliable));
            RegisterMethod("DeveloperMode", new System.Func<object, object[], object>(DeveloperMode));
            RegisterMethod("FadeIn", new System.Func<object, object[], object>(FadeIn));
            RegisterMethod("FadeOut", new System.Func<object, object[], object>(FadeOut));
            RegisterMethod("SetMultiTouch", new System.Func<object, object[], object>(SetMultiTouch));
            RegisterMethod("AllowTurnOffDiplay", new System.Func<object, object[], object>(AllowTurnOffDiplay));
            RegisterMethod("TriggerEvent", new System.Func<object, object[], object>(TriggerEvent));
            RegisterMethod("ShowBuildInAd", new System.Func<object, object[], object>(ShowBuildInAd));
            RegisterMethod("ShowInterstitialAd", new System.Func<object, object[], object>(ShowInterstitialAd));
            RegisterMethod("ShowRewardedAd", new System.Func<object, object[], object>(ShowRewardedAd));
            RegisterMethod("RewardedAdSucced", new System.Func<object, object[], object>(RewardedAdSucced));
            RegisterMethod("ShowVideoAd", new System.Func<object, object[], object>(ShowVideoAd));
            RegisterMethod("HideBottomBannerAd", new System.Func<object, object[], object>(HideBottomBannerAd));
            RegisterMethod("ShowBottomBannerAd", new System.Func<object, object[], object>(ShowBottomBannerAd));
            RegisterMethod("HideTopBannerAd", new System.Func<object, object[], object>(HideTopBannerAd));
            RegisterMethod("ShowTopBannerAd", new System.Func<object, object[], object>(ShowTopBannerAd));
            RegisterMethod("GetDictionaryValue", new System.Func<object, object[], object>(GetDictionaryValue));
            RegisterMethod("GetCurrentLocale", new System.Func<object, object[], object>(GetCurrentLocale));
            RegisterMethod("SetCurrentLocale", new System.Func<object, object[], object>(SetCurrentLocale));
            RegisterMethod("OverrideSplash", new System.Func<object, object[], object>(OverrideSplash));
            RegisterMethod("LoadArea", new System.Func<object, object[], object>(LoadArea));
            RegisterMethod("GetBlocksCount", new System.Func<object, object[], object>(GetBlocksCount));
            RegisterMethod("OpenBlock", new System.Func<object, object[], object>(OpenBlock));
            RegisterMethod("GetBlock", new System.Func<object, object[], object>(GetBlock));
            RegisterMethod("UnlockAchievement", new System.Func<object, object[], object>(UnlockAchievement));
            RegisterMethod("ShowAchievementsUI", new System.Func<object, object[], object>(ShowAchievementsUI));
            RegisterMethod("ShowAllLeaderBoardsUI", new System.Func<object, object[], object>(ShowAllLeaderBoardsUI));
            RegisterMethod("GetSplashStatus", new System.Func<object, object[], object>(GetSplashStatus));
            RegisterMethod("GetSplashProgress", new System.Func<object, object[], object>(GetSplashProgress));
            RegisterMethod("GetPointersCount", new System.Func<object, object[], object>(GetPointersCount));
            RegisterMethod("GetPointersPosition", new System.Func<object, object[], object>(GetPointersPosition));
            RegisterMethod("GetHorisontalGesture", new System.Func<object, object[], object>(GetHorisontalGesture));
            RegisterMethod("GetVerticalGesture", new System.Func<object, object[], object>(GetVerticalGesture));
            RegisterMethod("InternetConnectionStatus", new System.Func<object, object[], object>(InternetConnectionStatus));
            RegisterMethod("GetPlatform", new System.Func<object, object[], object>(GetPlatform));
            RegisterMethod("GetEdition", new System.Func<object, object[], object>(GetEdition));
            RegisterMethod("OpenUrl", new System.Func<object, object[], object>(OpenUrl));
            RegisterMethod("ExitGame", new System.Func<object, object[], object>(ExitGame));
            RegisterMethod("SendGameAsyncMessage", new System.Func<object, object[], object>(SendGameAsyncMessage));
            RegisterMethod("SendGameMessage", new System.Func<object, object[], object>(SendGameMessage));
            RegisterMethod("GetSceneName", new System.Func<object, object[], object>(GetSceneName));
            RegisterMethod("GetCamera", new System.Func<object, object[], object>(GetCamera));
            RegisterMethod("Null", new System.Func<object, object[], object>(Null));
            RegisterMethod("SetCameraWatchAfter", new System.Func<object, object[], object>(SetCameraWatchAfter));
            RegisterMethod("EnableHighlighting", new System.Func<object, object[], object>(EnableHighlighting));
            RegisterMethod("LoadPrefab", new System.Func<object, object[], object>(LoadPrefab));
            RegisterMethod("SetPrefabScene", new System.Func<object, object[], object>(SetPrefabScene));
            RegisterMethod("LoadScene", new System.Func<object, object[], object>(LoadScene));
            RegisterMethod("SetPause", new System.Func<object, object[], object>(SetPause));
            RegisterMethod("Wait", new System.Func<object, object[], object>(Wait));
            RegisterMethod("IsNotNull", new System.Func<object, object[], object>(IsNotNull));
        }

            /// <summary>
            /// p[0] must be a string or null. WaitEvent's result goes back to the caller unchanged.
            /// </summary>
            private object WaitEvent(object instance, object[] p)
            {
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).WaitEvent((System.String)p[0]);
            }
            /// <summary>
            /// Takes the same single string as WaitEvent, but InvokeEvent yields nothing, so the
            /// wrapper answers null.
            /// </summary>
            private object InvokeEvent(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).InvokeEvent((System.String)p[0]);
                return null;
            }
            /// <summary>
            /// p[0] is the string. p[1] must be a VisualControl (or a subtype) or null, and any
            /// other object throws InvalidCastException before WaitEntityEvent runs.
            /// </summary>
            private object WaitEntityEvent(object instance, object[] p)
            {
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).WaitEntityEvent((System.String)p[0],(RenriNex.Objects.Models.Abstracts.VisualControl)p[1]);
            }
            /// <summary>
            /// Takes no arguments: p is never read, so an empty array, or even a null one, works
            /// for this wrapper.
            /// </summary>
            private object ShowStartupCrossPromo(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).ShowStartupCrossPromo();
                return null;
            }
            /// <summary>
            /// Also argument-free. p is ignored and the wrapper answers null.
            /// </summary>
            private object ShowCrossPromoList(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).ShowCrossPromoList();
                return null;
            }
            /// <summary>
            /// All four entries are unboxed as float, so p must hold at least four boxed floats.
            /// For example, a boxed int 1 in place of 1f throws InvalidCastException.
            /// </summary>
            private object ShowCrossPromoListWithParameters(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).ShowCrossPromoListWithParameters((System.Single)p[0],(System.Single)p[1],(System.Single)p[2],(System.Single)p[3]);
                return null;
            }
            /// <summary>
            /// Reads nothing from p.
            /// </summary>
            private object HideCrossPromo(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).HideCrossPromo();
                return null;
            }
            /// <summary>
            /// Reads nothing from p and answers null.
            /// </summary>
            private object BlurIn(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).BlurIn();
                return null;
            }
            /// <summary>
            /// Reads nothing from p and answers null.
            /// </summary>
            private object BlurOut(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).BlurOut();
                return null;
            }
            /// <summary>
            /// One string from p[0], and the target's result is handed back.
            /// </summary>
            private object CancelAllDownloads(object instance, object[] p)
            {
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).CancelAllDownloads((System.String)p[0]);
            }
            /// <summary>
            /// One string from p[0]. The answer from IsSceneAvaliable is returned, boxed if it is a
            /// value type.
            /// </summary>
            private object IsSceneAvaliable(object instance, object[] p)
            {
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).IsSceneAvaliable((System.String)p[0]);
            }
            /// <summary>
            /// p[0] must already be a Vector object, because the cast performs no conversion from
            /// other types.
            /// </summary>
            private object DeveloperMode(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).DeveloperMode((RenriNex.Mathematics.Vector)p[0]);
                return null;
            }
            /// <summary>
            /// Takes no arguments.
            /// </summary>
            private object FadeIn(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).FadeIn();
                return null;
            }
            /// <summary>
            /// Takes no arguments.
            /// </summary>
            private object FadeOut(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).FadeOut();
                return null;
            }
            /// <summary>
            /// p[0] must be a boxed bool. A null, or a boxed int such as 1, throws
            /// InvalidCastException instead of being read as true.
            /// </summary>
            private object SetMultiTouch(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).SetMultiTouch((System.Boolean)p[0]);
                return null;
            }
            /// <summary>
            /// p[0] follows the same exact-bool rule as SetMultiTouch.
            /// </summary>
            private object AllowTurnOffDiplay(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).AllowTurnOffDiplay((System.Boolean)p[0]);
                return null;
            }
            /// <summary>
            /// The argument order is the reverse of WaitEntityEvent: the VisualControl comes first
            /// in p[0] and the string second in p[1].
            /// </summary>
            private object TriggerEvent(object instance, object[] p)
            {
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).TriggerEvent((RenriNex.Objects.Models.Abstracts.VisualControl)p[0],(System.String)p[1]);
            }
            /// <summary>
            /// One string from p[0], null allowed by the cast, and the wrapper answers null.
            /// </summary>
            private object ShowBuildInAd(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).ShowBuildInAd((System.String)p[0]);
                return null;
            }
            /// <summary>
            /// One string from p[0]. Nothing is returned.
            /// </summary>
            private object ShowInterstitialAd(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).ShowInterstitialAd((System.String)p[0]);
                return null;
            }
            /// <summary>
            /// Unlike the interstitial and video ad wrappers around it, this one returns the
            /// target's result.
            /// </summary>
            private object ShowRewardedAd(object instance, object[] p)
            {
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).ShowRewardedAd((System.String)p[0]);
            }
            /// <summary>
            /// Reads nothing from p and returns RewardedAdSucced's result.
            /// </summary>
            private object RewardedAdSucced(object instance, object[] p)
            {
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).RewardedAdSucced();
            }
            /// <summary>
            /// One string from p[0]. Answers null.
            /// </summary>
            private object ShowVideoAd(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).ShowVideoAd((System.String)p[0]);
                return null;
            }
            /// <summary>
            /// One string from p[0]. Answers null.
            /// </summary>
            private object HideBottomBannerAd(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).HideBottomBannerAd((System.String)p[0]);
                return null;
            }
            /// <summary>
            /// One string from p[0]. Answers null.
            /// </summary>
            private object ShowBottomBannerAd(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).ShowBottomBannerAd((System.String)p[0]);
                return null;
            }
            /// <summary>
            /// One string from p[0]. Answers null.
            /// </summary>
            private object HideTopBannerAd(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).HideTopBannerAd((System.String)p[0]);
                return null;
            }
            /// <summary>
            /// One string from p[0]. Answers null.
            /// </summary>
            private object ShowTopBannerAd(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).ShowTopBannerAd((System.String)p[0]);
                return null;
            }
            /// <summary>
            /// p[0] must be exactly a Dictionary&lt;string, object&gt;. A Dictionary&lt;string,
            /// int&gt; or another IDictionary throws InvalidCastException, even if its contents
            /// would fit. p[1] is the string key.
            /// </summary>
            private object GetDictionaryValue(object instance, object[] p)
            {
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).GetDictionaryValue((System.Collections.Generic.Dictionary<System.String,System.Object>)p[0],(System.String)p[1]);
            }
            /// <summary>
            /// Reads nothing from p and returns the target's value.
            /// </summary>
            private object GetCurrentLocale(object instance, object[] p)
            {
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).GetCurrentLocale();
            }
            /// <summary>
            /// One string from p[0]. Answers null.
            /// </summary>
            private object SetCurrentLocale(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).SetCurrentLocale((System.String)p[0]);
                return null;
            }
            /// <summary>
            /// Two strings, p[0] then p[1], both passed through without conversion.
            /// </summary>
            private object OverrideSplash(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).OverrideSplash((System.String)p[0],(System.String)p[1]);
                return null;
            }
            /// <summary>
            /// One string from p[0], and the target's result is returned.
            /// </summary>
            private object LoadArea(object instance, object[] p)
            {
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).LoadArea((System.String)p[0]);
            }
            /// <summary>
            /// One string from p[0]. The count comes back boxed if it is a value type.
            /// </summary>
            private object GetBlocksCount(object instance, object[] p)
            {
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).GetBlocksCount((System.String)p[0]);
            }
            /// <summary>
            /// One string from p[0]. Answers null.
            /// </summary>
            private object OpenBlock(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).OpenBlock((System.String)p[0]);
                return null;
            }
            /// <summary>
            /// Inputs are p[0] (string) and p[1] (boxed int). The seven outputs come back through p
            /// rather than through the return value.
            /// </summary>
            private object GetBlock(object instance, object[] p)
            {
                // These locals receive the out values. They need no initial values, because C#
                // requires GetBlock to assign every out argument before it returns normally.
                System.Boolean vp0p2;
                System.String vp0p3;
                System.String vp0p4;
                System.String vp0p5;
                System.String vp0p6;
                System.String vp0p7;
                System.String vp0p8;
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).GetBlock((System.String)p[0],(System.Int32)p[1],out vp0p2,out vp0p3,out vp0p4,out vp0p5,out vp0p6,out vp0p7,out vp0p8);
                // Copies the outputs back in order: p[2] gets the bool boxed, and p[3] to p[8] get
                // the six strings. For example, p = {"a", 3, null, null, null, null, null, null,
                // null} ends with a boxed bool in p[2] and strings in p[3] to p[8]. With fewer
                // than nine slots, this copy throws IndexOutOfRangeException after GetBlock has
                // already run. If GetBlock itself throws, p keeps its earlier contents.
                p[2]=vp0p2;
                p[3]=vp0p3;
                p[4]=vp0p4;
                p[5]=vp0p5;
                p[6]=vp0p6;
                p[7]=vp0p7;
                p[8]=vp0p8;
                // The results travel in p, so the return value carries nothing.
                return null;
            }
            /// <summary>
            /// One string from p[0]. Answers null.
            /// </summary>
            private object UnlockAchievement(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).UnlockAchievement((System.String)p[0]);
                return null;
            }
            /// <summary>
            /// Reads nothing from p and returns the target's result.
            /// </summary>
            private object ShowAchievementsUI(object instance, object[] p)
            {
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).ShowAchievementsUI();
            }
            /// <summary>
            /// Reads nothing from p and returns the target's result.
            /// </summary>
            private object ShowAllLeaderBoardsUI(object instance, object[] p)
            {
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).ShowAllLeaderBoardsUI();
            }
            /// <summary>
            /// Reads nothing from p and returns the target's result.
            /// </summary>
            private object GetSplashStatus(object instance, object[] p)
            {
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).GetSplashStatus();
            }
            /// <summary>
            /// Reads nothing from p and returns the target's result.
            /// </summary>
            private object GetSplashProgress(object instance, object[] p)
            {
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).GetSplashProgress();
            }
            /// <summary>
            /// Reads nothing from p and returns the count, boxed if it is a value type.
            /// </summary>
            private object GetPointersCount(object instance, object[] p)
            {
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).GetPointersCount();
            }
            /// <summary>
            /// p[0] must be a boxed int. This wrapper checks no range, so any bounds are left to
            /// GetPointersPosition.
            /// </summary>
            private object GetPointersPosition(object instance, object[] p)
            {
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).GetPointersPosition((System.Int32)p[0]);
            }
            /// <summary>
            /// Reads nothing from p and returns the target's result.
            /// </summary>
            private object GetHorisontalGesture(object instance, object[] p)
            {
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).GetHorisontalGesture();
            }
            /// <summary>
            /// Reads nothing from p and returns the target's result.
            /// </summary>
            private object GetVerticalGesture(object instance, object[] p)
            {
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).GetVerticalGesture();
            }
            /// <summary>
            /// Reads nothing from p and returns the target's result.
            /// </summary>
            private object InternetConnectionStatus(object instance, object[] p)
            {
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).InternetConnectionStatus();
            }
            /// <summary>
            /// Reads nothing from p and returns the target's result.
            /// </summary>
            private object GetPlatform(object instance, object[] p)
            {
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).GetPlatform();
            }
            /// <summary>
            /// Reads nothing from p and returns the target's result.
            /// </summary>
            private object GetEdition(object instance, object[] p)
            {
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).GetEdition();
            }
            /// <summary>
            /// One string from p[0], forwarded as is. Answers null.
            /// </summary>
            private object OpenUrl(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).OpenUrl((System.String)p[0]);
                return null;
            }
            /// <summary>
            /// Takes no arguments. Answers null if ExitGame returns.
            /// </summary>
            private object ExitGame(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).ExitGame();
                return null;
            }
            /// <summary>
            /// p[0] is a string. p[1] must be an object[] or null; a string[] passes by array
            /// covariance, and its elements reach the target without conversion.
            /// </summary>
            private object SendGameAsyncMessage(object instance, object[] p)
            {
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).SendGameAsyncMessage((System.String)p[0],(System.Object[])p[1]);
            }
            /// <summary>
            /// Takes the same arguments as the async form, but the target produces no value, so the
            /// wrapper answers null.
            /// </summary>
            private object SendGameMessage(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).SendGameMessage((System.String)p[0],(System.Object[])p[1]);
                return null;
            }
            /// <summary>
            /// Reads nothing from p and returns the target's result.
            /// </summary>
            private object GetSceneName(object instance, object[] p)
            {
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).GetSceneName();
            }
            /// <summary>
            /// Reads nothing from p and returns the target's result.
            /// </summary>
            private object GetCamera(object instance, object[] p)
            {
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).GetCamera();
            }
            /// <summary>
            /// The wrapper returns whatever Script.Null returns, not a fixed null of its own.
            /// </summary>
            private object Null(object instance, object[] p)
            {
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).Null();
            }
            /// <summary>
            /// p[0] must be a Camera or null, and p[1] a VisualObject or null. Each is cast
            /// separately, so a wrong type in either slot throws InvalidCastException.
            /// </summary>
            private object SetCameraWatchAfter(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).SetCameraWatchAfter((RenriNex.Objects.Models.Entities.Camera)p[0],(RenriNex.Objects.Models.Abstracts.VisualObject)p[1]);
                return null;
            }
            /// <summary>
            /// p[0] must be a boxed bool. Answers null.
            /// </summary>
            private object EnableHighlighting(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).EnableHighlighting((System.Boolean)p[0]);
                return null;
            }
            /// <summary>
            /// One string from p[0]. Answers null.
            /// </summary>
            private object LoadPrefab(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).LoadPrefab((System.String)p[0]);
                return null;
            }
            /// <summary>
            /// p[0] must be a Prefab or null, and p[1] a string or null. Answers null.
            /// </summary>
            private object SetPrefabScene(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).SetPrefabScene((RenriNex.Objects.Models.Prefab)p[0],(System.String)p[1]);
                return null;
            }
            /// <summary>
            /// One string from p[0]. Answers null.
            /// </summary>
            private object LoadScene(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).LoadScene((System.String)p[0]);
                return null;
            }
            /// <summary>
            /// p[0] must be a boxed bool. Answers null.
            /// </summary>
            private object SetPause(object instance, object[] p)
            {
                (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).SetPause((System.Boolean)p[0]);
                return null;
            }
            /// <summary>
            /// p[0] is unboxed as float, so a boxed 2f works while a boxed 2.0 (a double) throws
            /// InvalidCastException. Wait's result is returned.
            /// </summary>
            private object Wait(object instance, object[] p)
            {
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).Wait((System.Single)p[0]);
            }
            /// <summary>
            /// p[0] is forwarded with no test here, so a null reaches IsNotNull and the decision
            /// about it is made there.
            /// </summary>
            private object IsNotNull(object instance, object[] p)
            {
                return (instance as RenriNex.Objects.Models.ScriptGraphFunctions.Script).IsNotNull((System.Object)p[0]);
            }
    }
}
