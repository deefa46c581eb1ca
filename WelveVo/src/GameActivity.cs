/*
 * Hosts the WelveVo game on Android and connects it to ads, sound, billing, game services and
 * analytics. OnCreate loads native libraries, initializes FMOD and the billing flags, and creates
 * the game. It then builds a frame holding the game view with a splash overlay, creates one banner
 * per configured banner unit and one interstitial per interstitial unit, and finally runs the
 * game. Banner and interstitial requests from the game are queued on the game's AfterDrawActions
 * and then posted to the UI thread; banners are shown as separate WindowManager windows. Lifecycle
 * callbacks forward to ApplicationConfig.ActivityDelegate, the sound mixer, the game-services
 * helper and Flurry.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Gms.Ads;
using Android.Graphics;
using Android.Gms.Ads.Doubleclick;
using Android.Views;
using Android.Widget;
using RenriNex.Platform.Analitics;
using RenriNex.Platform.Ads;
using WelveVo.Properties;
using Java.Lang;
using Android.OS;
using Microsoft.Xna.Framework;
using RenriNex.Objects;
using RenriNex.Objects.Models.ScriptFunctions;
using RenriNex.Platform;
using RenriNex.Platform.Billing;
using RenriNex.Platform.GameServices;
using RenriNex.Platform.Sound.Fmod;
using RenriNex.Utilities;
using Org.Fmod;

using Object = Java.Lang.Object;
using Billing = RenriNex.Objects.Models.ScriptFunctions.Billing;
using Point = Android.Graphics.Point;

namespace WelveVo
{
    /// <summary>
    /// Banner listener whose only working callback is OnAdOpened; the other overrides here are
    /// empty and the stored game and activity are not read.
    /// </summary>
    public class ShowAdListener : AdListener
    {
        private AdView _ad;
        private WelveVo _game;
        private GameActivity _gameActivity;
        private ViewStates _state;

        public ShowAdListener(GameActivity gameActivity, WelveVo game, AdView ad)
        {
            _gameActivity = gameActivity;
            _ad = ad;
            _game = game;
        }

        public override void OnAdLoaded()
        {
        }

        public override void OnAdFailedToLoad(int p0)
        {
        }

        public override void OnAdOpened()
        {
            // Hides the banner once the user opens it. BannerContainer.IsVisible is left true, so
            // OnResume still resumes this view.
            _ad.Visibility = ViewStates.Invisible;
        }

        public override void OnAdClosed()
        {
        }
    }

    /// <summary>
    /// Writes each ad event to the shared log as a short tag.
    /// </summary>
    public class LogAdListener : AdListener
    {
        public override void OnAdLoaded()
        {
            Log.Instance.Message("AdLoaded");
        }

        public override void OnAdFailedToLoad(int errorCode)
        {
            var error = "";
            // Maps error codes 0–3 to text, so errorCode 3 logs "AdError: No fill". Any other code
            // leaves the text empty and logs just "AdError: ".
            switch (errorCode)
            {
                case 0:
                    error = "Internal error";
                    break;
                case 1:
                    error = "Invalid request";
                    break;
                case 2:
                    error = "Network Error";
                    break;
                case 3:
                    error = "No fill";
                    break;
            }
            Log.Instance.Message("AdError: " + error);
        }

        public override void OnAdOpened()
        {
            Log.Instance.Message("AdOpened");
        }

        public override void OnAdClosed()
        {
            Log.Instance.Message("AdClosed");
        }

        public override void OnAdLeftApplication()
        {
            Log.Instance.Message("AdLeftApplication");
        }
    }

    /// <summary>
    /// Per-banner state. Id holds the ad unit id, while the dictionary key is the configuration
    /// key. IsVisible is the requested state that OnResume consults. IsInWindowsManager records
    /// whether the view is attached, so adding or removing it is never repeated. Gravity stays
    /// Bottom until ShowBannerAd sets it.
    /// </summary>
    internal class BannerContainer
    {
        public string Id;
        public AdView AdView;
        public bool IsVisible;
        public bool IsInWindowsManager;
        public GravityFlags Gravity = GravityFlags.Bottom;
    }

    /// <summary>
    /// Pairs an interstitial unit id with its ad object; the ad does not load until
    /// ShowInterstitialAd requests it.
    /// </summary>
    internal class InterstitialContainer
    {
        public string Id;
        public InterstitialAd AdView;
    }

    public class InterstitialAdListener : AdListener
    {
        private readonly InterstitialAd _ad;

        public InterstitialAdListener(InterstitialAd ad)
        {
            _ad = ad;
        }

        /// <summary>
        /// Shows the interstitial as soon as a load completes, so every LoadAd started by
        /// ShowInterstitialAd ends in a display. The IsLoaded check guards Show.
        /// </summary>
        public override void OnAdLoaded()
        {
            if (_ad.IsLoaded)
            {
                _ad.Show();
            }
        }
    }

    [Activity(Label = "@string/ApplicationName",
        Icon = "@drawable/icon",
        Theme = "@android:style/Theme.NoTitleBar.Fullscreen", 
        LaunchMode = LaunchMode.SingleTop,
        ScreenOrientation = ScreenOrientation.SensorLandscape,
        ConfigurationChanges =
            ConfigChanges.Mcc | ConfigChanges.Mnc | ConfigChanges.Locale | ConfigChanges.Touchscreen |
            ConfigChanges.Keyboard | ConfigChanges.KeyboardHidden | ConfigChanges.Navigation | ConfigChanges.Orientation |
            ConfigChanges.ScreenLayout | ConfigChanges.UiMode | ConfigChanges.ScreenSize |
            ConfigChanges.SmallestScreenSize | ConfigChanges.FontScale)]
    public partial class GameActivity : AndroidGameActivity, IApplicationActivity, IGameServiceActivity, IAdMob
    {
        /// <summary>
        /// Static, so it is shared by all instances; each OnCreate replaces it with a new game.
        /// </summary>
        private static WelveVo _game;
        private FrameLayout _splash;
        private RelativeLayout _frame;
        private ScreenReceiver _screenReceiver;
        /// <summary>
        /// Keyed by the BannerUnitIds configuration key, not by the ad unit id.
        /// </summary>
        private Dictionary<string, BannerContainer> _adViews = new Dictionary<string, BannerContainer>();
        /// <summary>
        /// Set at once on the calling thread while the view change is posted to the UI thread.
        /// IsSplashVisible therefore reports the request before the screen updates.
        /// </summary>
        private bool _isSplashVisible;
        private Dictionary<string, InterstitialContainer> _interstitialAds = new Dictionary<string, InterstitialContainer>();
        /// <summary>
        /// Lazily built by CreateAdRequest and reused for every banner and interstitial load.
        /// </summary>
        private AdRequest _reauest;
        public System.Threading.Tasks.Task DisplayBottomBannerTask;

        /// <summary>
        /// Masks out the screen-size bits of the layout; large and xlarge count as tablets.
        /// OnCreate uses this to pick Leaderboard over Banner.
        /// </summary>
        public static bool IsTablet(Android.Content.Context context)
        {
            return (context.Resources.Configuration.ScreenLayout
                    & ScreenLayout.SizeMask) >= ScreenLayout.SizeLarge;
        }

        /// <summary>
        /// Native libraries load before base.OnCreate. Game.Activity is set before WelveVo is
        /// constructed so the framework game can reach this activity.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            // A missing fmod library is ignored silently. A missing lpng library is logged, and
            // startup continues in both cases.
            try {
                Java.Lang.JavaSystem.LoadLibrary("fmod");
            }
            catch (Java.Lang.UnsatisfiedLinkError ) {
            }
            try {
                Java.Lang.JavaSystem.LoadLibrary("lpng");
            }
            catch (Java.Lang.UnsatisfiedLinkError m) {
                RenriNex.Utilities.Log.Instance.Error(m.Message);
                RenriNex.Utilities.Log.Instance.Error(m.StackTrace);
            }

            base.OnCreate(bundle);
            ApplicationConfig.ActivityDelegate.OnCreate(this);
            ActivityEvents.Main.InvokeOnCreate(bundle);

            // The literal and Intent.ActionScreenOn name the same action, so this filter delivers
            // only screen-on broadcasts to ScreenReceiver. It is unregistered in OnDestroy.
            var screenFilter = new IntentFilter("android.intent.action.SCREEN_ON");
            screenFilter.AddAction(Intent.ActionScreenOn);
            _screenReceiver = new ScreenReceiver();
            RegisterReceiver(_screenReceiver, screenFilter);

            // Paired with FMODAudioDevice.Close in OnDestroy.
            FMODAudioDevice.Init(this);

            // Billing exceptions are logged and not rethrown.
            BillingConfigurator.OnException += e =>
            {
                Log.Instance.Message("Billing exception");
                Log.Instance.Exception(e);
            };

            Billing.IsPremium = GameConfiguration.IsPremium;
            Billing.NoPremium = GameConfiguration.NoPremium;

            Microsoft.Xna.Framework.Game.Activity = this;
            _game = new WelveVo {GameActivity = this};

            _frame = new RelativeLayout(this);

            _splash = new FrameLayout(this);
            _splash.SetBackgroundColor(new Android.Graphics.Color(0, 0, 0, 255));
            var imageView = new ImageView(this);
            imageView.SetScaleType(ImageView.ScaleType.FitCenter);
            imageView.SetImageResource(Resource.Drawable.Splash);
            _splash.AddView(imageView);

            // Each configured banner starts loading here, before it is attached anywhere. It
            // begins not visible and not in the window manager, and renders with a software layer.
            foreach (var id in GameConfiguration.BannerUnitIds)
            {
                var adView = new AdView(this);
                adView.AdUnitId = id.Value;
                adView.AdSize = IsTablet(this) ? AdSize.Leaderboard : AdSize.Banner;
                adView.AdListener = new ShowAdListener(this,  _game, adView);
                adView.LoadAd(CreateAdRequest());
                adView.SetLayerType(LayerType.Software, null);
                _adViews.Add(id.Key, new BannerContainer
                                         {
                                             AdView = adView,
                                             IsVisible = false,
                                             Id = id.Value
                                         });
            }

          
            // The game view is added before the splash, so the splash covers it when made visible.
            // The splash starts Gone until ShowSplash.
            _frame.AddView((_game.Window as AndroidGameWindow).GameView);
            _splash.Visibility = ViewStates.Gone;
            _frame.AddView(_splash, new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
            _frame.SystemUiVisibility = StatusBarVisibility.Hidden;
            SetContentView(_frame);

            // Interstitials are created without loading. Each listener holds its own ad so it can
            // show it when loaded.
            foreach (var id in GameConfiguration.InterstitialUnitIds)
            {
                InterstitialAd ad = new InterstitialAd(this);
                ad.AdListener = new InterstitialAdListener(ad);
                ad.AdUnitId = id.Value;
                _interstitialAds.Add(id.Key, new InterstitialContainer { Id = id.Value, AdView = ad });
            }

            
            // Starts the game loop only after views and ads exist, since later banner calls look
            // them up in the dictionaries.
            _game.Run();
        }

        /// <summary>
        /// Does nothing for an unattached banner. Clearing the flag lets a later
        /// WindowManagerDisplayBanner attach it again.
        /// </summary>
        private void WindowManagerHideBanner(BannerContainer container)
        {
            if (!container.IsInWindowsManager)
            {
                return;
            }
            WindowManager.RemoveView(container.AdView);
            container.IsInWindowsManager = false;
        }

        /// <summary>
        /// Sets every banner Gone and pauses it, without changing IsVisible or detaching windows.
        /// Unlike the show and hide methods, it touches views directly rather than through
        /// RunOnUiThread.
        /// </summary>
        public void HideAll()
        {
            foreach (var container in _adViews)
            {
                container.Value.AdView.Visibility = ViewStates.Gone;
                container.Value.AdView.Pause();
            }
        }

        /// <summary>
        /// Attaches the banner as its own overlay window above the game rather than inside _frame.
        /// Gravity is applied only at first attach; while the banner stays attached, a new gravity
        /// stored by ShowBannerAd does not move it.
        /// </summary>
        private void WindowManagerDisplayBanner(BannerContainer container)
        {
            if (container.IsInWindowsManager)
            {
                return;
            }

            // NotFocusable and NotTouchModal let touches outside the banner reach the game.
            // LayoutInScreen and LayoutNoLimits place the banner against the full screen.
            var lp = new WindowManagerLayoutParams
                         {
                             Gravity = container.Gravity,
                             X = 0,
                             Y = 0,
                             Height = WindowManagerLayoutParams.WrapContent,
                             Width = WindowManagerLayoutParams.MatchParent,
                             Flags = WindowManagerFlags.NotFocusable |
                                     WindowManagerFlags.NotTouchModal |
                                     WindowManagerFlags.LayoutInScreen |
                                     WindowManagerFlags.LayoutNoLimits,
                             Format = Format.Transparent,
                             WindowAnimations = 0
                         };

            WindowManager.AddView(container.AdView, lp);
            container.IsInWindowsManager = true;
        }

        public bool IsSplashVisible()
        {
            return _isSplashVisible;
        }

        /// <summary>
        /// Paired with HideSplash; both only toggle visibility of the overlay built in OnCreate.
        /// </summary>
        public void ShowSplash()
        {
            _isSplashVisible = true;
            RunOnUiThread(() => { _splash.Visibility = ViewStates.Visible; });
        }

        public void HideSplash()
        {
            _isSplashVisible = false;
            RunOnUiThread(() => { _splash.Visibility = ViewStates.Gone; });
        }

        public void Lock()
        {
        }

        private void UnLock()
        {
        }

        /// <summary>
        /// Mirrors OnStop. It resumes the mixer, starts the game-services helper, calls the game's
        /// device-reset handler, and opens the Flurry session.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();
            ApplicationConfig.ActivityDelegate.OnStart(this);
            SoundSystem.Instance.LowLevelSystem.mixerResume();

            if (PlatformFacade.Avaliable)
            {
                var service = PlatformFacade.GameService as GameService;
                if (service != null)
                {
                    service.Helper.Start();
                }
            }

            _game.OnGraphicsDeviceOnDeviceReset(this, EventArgs.Empty);
            var analitics = PlatformFacade.Analitics as FlurryAnalitics;
            if (analitics != null)
            {
                analitics.FlurryClient.OnStartActivity(this);
            }
        }

        /// <summary>
        /// Suspends the mixer before base.OnStop. The mixer is also suspended in OnPause and
        /// resumed in both OnStart and OnResume.
        /// </summary>
        protected override void OnStop()
        {
            SoundSystem.Instance.LowLevelSystem.mixerSuspend();
            base.OnStop();
            ApplicationConfig.ActivityDelegate.OnStop(this);
            if (PlatformFacade.Avaliable)
            {
                var service = PlatformFacade.GameService as GameService;
                if (service != null)
                {
                    service.Helper.Stop();
                }
            }

            var analitics = PlatformFacade.Analitics as FlurryAnalitics;
            if (analitics != null)
            {
                analitics.FlurryClient.OnStopActivity(this);
            }
        }

        /// <summary>
        /// Pauses every banner whether shown or not. It raises the platform Suspended event with
        /// null sender and arguments, then suspends the mixer.
        /// </summary>
        protected override void OnPause()
        {
            foreach (var container in _adViews)
            {
                container.Value.AdView.Pause();
            }
            base.OnPause();
            ApplicationConfig.ActivityDelegate.OnPause(this);
            if (BranoniaContext.Platform.Suspended != null)
            {
                BranoniaContext.Platform.Suspended(null, null);
            }
            SoundSystem.Instance.LowLevelSystem.mixerSuspend();
            UnLock();
        }

        /// <summary>
        /// Resumes only banners whose IsVisible is true, so hidden ones stay paused. It also resets
        /// the game's NoActionTime to 0 before raising Resumed.
        /// </summary>
        protected override void OnResume()
        {
            foreach (var container in _adViews)
            {
                if (container.Value.IsVisible)
                {
                    container.Value.AdView.Resume();
                }
            }
            base.OnResume();
            ApplicationConfig.ActivityDelegate.OnResume(this);
            _game.NoActionTime = 0;
            if (BranoniaContext.Platform.Resumed != null)
            {
                BranoniaContext.Platform.Resumed(null, null);
            }
            SoundSystem.Instance.LowLevelSystem.mixerResume();
            Lock();
        }

        /// <summary>
        /// Optional extra handler, invoked for every activity result after ActivityEvents.
        /// </summary>
        public Action<int, Result, Intent> ActivityResult { get; set; }

        /// <summary>
        /// Order: base handling, the shared ActivityEvents, the ActivityResult callback, then the
        /// game-services helper.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            ActivityEvents.Main.InvokeOnActivityResult(requestCode, resultCode, data);
            
            if (ActivityResult != null)
            {
                ActivityResult(requestCode, resultCode, data);
            }

            if (PlatformFacade.Avaliable)
            {
                var service = PlatformFacade.GameService as GameService;
                if (service != null)
                {
                    service.Helper.OnActivityResult(requestCode, resultCode, data);
                }
            }
        }

        /// <summary>
        /// Each banner window is removed from the WindowManager before its AdView is destroyed,
        /// because views still added when the activity dies are reported as leaked windows.
        /// Game.Activity and PlatformFacade.AdMob are cleared so no static keeps this activity.
        /// </summary>
        protected override void OnDestroy()
        {
            UnregisterReceiver(_screenReceiver);
            foreach (var container in _adViews)
            {
                WindowManagerHideBanner(container.Value);
                container.Value.AdView.Destroy();
            }
            FMODAudioDevice.Close();
            Microsoft.Xna.Framework.Game.Activity = null;
            PlatformFacade.AdMob = null;
            ApplicationConfig.ActivityDelegate.OnDestroy(this);
            base.OnDestroy();
        }

        public View ViewForPopups
        {
            get { return _frame; }
        }

        public Activity CatsToActivity()
        {
            return this;
        }


        /// <summary>
        /// Built once with a test-device entry and cached. Every banner and interstitial load
        /// shares this same request.
        /// </summary>
        private AdRequest CreateAdRequest()
        {
            return (_reauest ?? (_reauest = new AdRequest.Builder().AddTestDevice("TEST_DEVICE_ID").Build()));
        }

        /// <summary>
        /// Unknown ids return at once. Otherwise the load is queued until after the next draw and
        /// then posted to the UI thread; display follows from InterstitialAdListener.OnAdLoaded.
        /// </summary>
        public void ShowInterstitialAd(string id)
        {
            if (!_interstitialAds.ContainsKey(id))
            {
                return;
            }
            _game.AfterDrawActions.Enqueue(delegate { RunOnUiThread(() => _interstitialAds[id].AdView.LoadAd(CreateAdRequest())); });
        }
        
        /// <summary>
        /// The whole body runs later from AfterDrawActions. An alias is first translated through
        /// BannerUnitIdsMapping, and ids still unknown are ignored silently. For example, if "menu"
        /// maps to "bottom", the container stored under "bottom" is shown. IsVisible and Gravity
        /// are set before the UI work is posted.
        /// </summary>
        public void ShowBannerAd(string id, GravityFlags gravity)
        {
             _game.AfterDrawActions.Enqueue(() =>
             {
                if (GameConfiguration.BannerUnitIdsMapping.ContainsKey(id))
                {
                    id = GameConfiguration.BannerUnitIdsMapping[id];
                }
                if (!_adViews.ContainsKey(id))
                {
                    return;
                }
                var ad = _adViews[id];
                ad.IsVisible = true;
                ad.Gravity = gravity;
                RunOnUiThread(() =>
                {
                    ad.AdView.Visibility = ViewStates.Visible;
                    WindowManagerDisplayBanner(ad);
                });
             });
        }
        /// <summary>
        /// Uses the same alias lookup as ShowBannerAd. The banner becomes Invisible but stays
        /// attached to the WindowManager and is not paused; only OnDestroy removes the window.
        /// </summary>
        public void HideBannerAd(string id)
        {
             _game.AfterDrawActions.Enqueue(() =>
             {
                if (GameConfiguration.BannerUnitIdsMapping.ContainsKey(id))
                {
                    id = GameConfiguration.BannerUnitIdsMapping[id];
                }
                if (!_adViews.ContainsKey(id))
                {
                    return;
                }
                var ad = _adViews[id];
                ad.IsVisible = false;
                RunOnUiThread(() =>
                {
                    ad.AdView.Visibility = ViewStates.Invisible;
                });
             });
        }

        /// <summary>
        /// Top and bottom variants differ only in gravity. The hide variants share HideBannerAd
        /// because hiding does not depend on position.
        /// </summary>
        public void ShowTopBannerAd(string id)
        {
            ShowBannerAd(id, GravityFlags.Top | GravityFlags.CenterHorizontal);
        }

        public void HideTopBannerAd(string id)
        {
            HideBannerAd(id);
        }

        public void ShowBottomBannerAd(string id)
        {
            ShowBannerAd(id, GravityFlags.Bottom | GravityFlags.CenterHorizontal);
        }

        public void HideBottomBannerAd(string id)
        {
            HideBannerAd(id);
        }
    }

    public class ScreenReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            if (intent.Action == "android.intent.action.SCREEN_OFF")
            {
                
            }
            else if (intent.Action == "android.intent.action.SCREEN_ON")
            {
               
            }
        }

    }
}
