using System;
using System.Threading.Tasks;
using Android.App;
using Android.Net;
using Android.Runtime;
using Android.Widget;
using Com.Appodeal.Ads;
using RenriNex.Platform;
using RenriNex.Platform.Ads;

namespace RenriNex.Ad
{
    /// <summary>
    /// Also acts as the rewarded-video callback target, which is why it derives from
    /// Java.Lang.Object.
    /// </summary>
    public class AppodealAdmob : Java.Lang.Object, IAdMob, IRewardedVideoCallbacks
    {
        private readonly Activity _activity;
        private string _appodealAppKey;
        private bool _testing;
        private bool _initialized;
        private Platform.Ads.RewardedAdResult _result;
        private Task<Platform.Ads.RewardedAdResult> _resultTask;


        public InternetConnectionStatus GetInternetConnectionStatus()
        {
            var context = _activity;

            // With no activity to ask, this method reports WiFi rather than None, so
            // InitAppodeal goes ahead.
            if (context == null)
                return InternetConnectionStatus.WiFi;

            var connectivityManager = (ConnectivityManager)context.GetSystemService(Android.Content.Context.ConnectivityService);

            var activeConnection = connectivityManager.ActiveNetworkInfo;
            if (activeConnection == null)
            {
                return InternetConnectionStatus.None;
            }

            // Any active network is reported as WiFi. Only a missing network maps to None.
            return InternetConnectionStatus.WiFi;
        }

        public void InitAppodeal()
        {
            // Repeated calls do nothing once initialisation has succeeded. A call made while
            // offline leaves _initialized false, so a later call can try again.
            if (_initialized)
            {
                return;
            }

            if (GetInternetConnectionStatus() == InternetConnectionStatus.None)
            {
                return;
            }

            Appodeal.LogLevel = Com.Appodeal.Ads.Utils.Log.LogLevel.None;
            Appodeal.Confirm(2);

            const int adType = 155;
            Appodeal.Initialize(_activity, _appodealAppKey, adType);

            _initialized = true;
        }
        
        private void HandleVideoOrInterstitial(string id)
        {
            _activity.RunOnUiThread(() => Appodeal.Show(_activity, 131));
        }

        public AppodealAdmob(Activity activity, string appodealAppKey, bool testing = false)
        {
            _activity = activity;
            _appodealAppKey = appodealAppKey;
            _testing = testing;
        }

        public void ShowInterstitialAd(string id)
        {
            HandleVideoOrInterstitial(id);
        }

        public void ShowVideoAd(string id)
        {
            HandleVideoOrInterstitial(id);
        }

        public void ShowTopBannerAd(string id)
        {
            Appodeal.Show(_activity, 16);
        }

        public void HideTopBannerAd(string id)
        {
            Appodeal.Hide(_activity, 16);
        }

        public void ShowBottomBannerAd(string id)
        {
            Appodeal.Show(_activity, 8);
        }

        public void HideBottomBannerAd(string id)
        {
            Appodeal.Hide(_activity, 8);
        }

        public void HideAll()
        {
            Appodeal.Hide(_activity, 4);
            Appodeal.Hide(_activity, 16);
            Appodeal.Hide(_activity, 8);
            Appodeal.Hide(_activity, 1);
        }

        public async Task<Platform.Ads.RewardedAdResult> ShowRewardedAd(string id)
        {
            // Fail is the default, so closing without a finished callback reports Fail. The
            // Finished callback only overwrites _result; the Closed callback completes the task.
            _result = Platform.Ads.RewardedAdResult.Fail;
            // This task is created but not started, so awaiting it waits until CompeateReward
            // calls Start. The lambda reads _result at that moment, not now.
            _resultTask = new Task<Platform.Ads.RewardedAdResult>(() => _result);

            InitAppodeal();

            Appodeal.SetRewardedVideoCallbacks(this);

            // The same type RewardedVideo (128) is used for the check, the show and the cache. When nothing is
            // loaded, a load is requested for next time and the call returns at once without
            // waiting.
            if (!Appodeal.IsLoaded(Appodeal.RewardedVideo))
            {
                Appodeal.Cache(_activity, Appodeal.RewardedVideo);

                return RewardedAdResult.Fail;
            }

            Appodeal.Show(_activity, Appodeal.RewardedVideo);

            var result = await _resultTask;

            // Requests the next ad once this one has finished, so a later call finds it already
            // loaded.
            Appodeal.Cache(_activity, Appodeal.RewardedVideo);

            return result;
        }

        public void CompeateReward()
        {
            if (_resultTask == null)
            {
                return;
            }

            // Start may only be called once on a task, so the field is cleared to make any later
            // callback return early.
            _resultTask.Start();
            _resultTask = null;
        }

        public void OnRewardedVideoClosed(bool finished)
        {
            CompeateReward();
        }

        public void OnRewardedVideoFailedToLoad()
        {
            // Sets the result before completing the task, so the awaiting caller sees
            // Fail.
            _result = RewardedAdResult.Fail;
            CompeateReward();
        }

        public void OnRewardedVideoFinished(int amount, string name)
        {
            _result = RewardedAdResult.Ok;
        }

        public void OnRewardedVideoLoaded()
        {
        }

        public void OnRewardedVideoShown()
        {
        }

    }
}
