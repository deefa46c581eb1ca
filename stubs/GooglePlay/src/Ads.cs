// Stands in for Google Play services ads (Xamarin.GooglePlayServices.Ads: Android.Gms.Ads): AdListener, AdView, AdSize, AdRequest, InterstitialAd. Ads never fill.

using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.Gms.Ads
{
    /// <summary>
    /// Hears what happens to an ad.
    /// </summary>
    public abstract class AdListener : Java.Lang.Object
    {
        public const int ErrorCodeNoFill = 3;

        public virtual void OnAdLoaded()
        {
        }

        public virtual void OnAdFailedToLoad(int errorCode)
        {
        }

        public virtual void OnAdOpened()
        {
        }

        public virtual void OnAdClosed()
        {
        }

        public virtual void OnAdLeftApplication()
        {
        }
    }

    public sealed class AdSize : Java.Lang.Object
    {
        public static readonly AdSize Banner = new AdSize(320, 50);
        public static readonly AdSize Leaderboard = new AdSize(728, 90);

        private AdSize(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; private set; }

        public int Height { get; private set; }
    }

    /// <summary>
    /// What an ad is asked for with.
    /// </summary>
    public sealed class AdRequest : Java.Lang.Object
    {
        private AdRequest(IList<string> testDevices)
        {
            TestDevices = testDevices;
        }

        public IList<string> TestDevices { get; private set; }

        public sealed class Builder : Java.Lang.Object
        {
            private readonly List<string> _testDevices = new List<string>();

            public Builder AddTestDevice(string deviceId)
            {
                _testDevices.Add(deviceId);
                return this;
            }

            public AdRequest Build()
            {
                return new AdRequest(_testDevices.ToArray());
            }
        }
    }

    /// <summary>
    /// The answer every ad request gets: no fill, heard by the listener on the UI thread's next
    /// turn.
    /// </summary>
    internal static class AdServer
    {
        public static void Request(string adUnitId, AdListener listener)
        {
            Util.Log.Info("Ads", "ad request for " + adUnitId + ": no fill");
            if (listener != null)
            {
                new Handler(Looper.MainLooper).Post(() => listener.OnAdFailedToLoad(AdListener.ErrorCodeNoFill));
            }
        }
    }

    /// <summary>
    /// A banner. It stays empty (no ad ever fills it), so it takes no room.
    /// </summary>
    public class AdView : View
    {
        public AdView(Context context)
            : base(context)
        {
        }

        public string AdUnitId { get; set; }

        public AdSize AdSize { get; set; }

        public AdListener AdListener { get; set; }

        public bool IsPaused { get; private set; }

        public bool IsDestroyed { get; private set; }

        public void LoadAd(AdRequest adRequest)
        {
            AdServer.Request(AdUnitId, AdListener);
        }

        public void Pause()
        {
            IsPaused = true;
        }

        public void Resume()
        {
            IsPaused = false;
        }

        public void Destroy()
        {
            IsDestroyed = true;
        }
    }

    /// <summary>
    /// A full-screen ad. It never loads, so it is never shown.
    /// </summary>
    public class InterstitialAd : Java.Lang.Object
    {
        public InterstitialAd(Context context)
        {
        }

        public string AdUnitId { get; set; }

        public AdListener AdListener { get; set; }

        public bool IsLoaded
        {
            get { return false; }
        }

        public void LoadAd(AdRequest adRequest)
        {
            AdServer.Request(AdUnitId, AdListener);
        }

        public void Show()
        {
            Util.Log.Warn("Ads", "Show called on an interstitial that is not loaded " + AdUnitId);
        }
    }
}
