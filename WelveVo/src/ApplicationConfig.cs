/*
 * Holds the static build settings for the game's Android host, grouped into regions. These cover
 * store achievement and leaderboard code maps, service and backend keys, package identity and
 * feature switches. They also cover billing products, texture and sound formats, splash appearance
 * and the activity delegates. Most fields are static readonly and fixed at type initialization.
 * PackageDefaultLocale, LocalPath, SplashImageScale, SplashBackgroundColor, ProfileMemory and
 * ActivityDelegate are plain statics and can be reassigned at runtime.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Widget;

using RenriNex;
using RenriNex.Ad;
using RenriNex.Platform;
using RenriNex.Social;
using RenriNex.Mathematics;
using RenriNex.Utilities;
using RenriNex.Objects.Models;

namespace WelveVo
{
    public static class ApplicationConfig
    {
        #region Preferences

        /// <summary>
        /// Readonly fixes only the reference: both maps start empty and their entries can still be
        /// added or changed at runtime.
        /// </summary>
        public static readonly Dictionary<String, String> AchievementsCodes = new Dictionary<String, String>();

        public static readonly Dictionary<String, String> LeaderboardsCodes = new Dictionary<String, String>();

        #endregion

        #region Google

        public static readonly Boolean UseGameService = false;

        public static readonly String InsightsApiKey = "";
        public static readonly String FlurryApiKey = "";

        #endregion

        #region Amazon

        public static readonly String AmazonAppId = "YOUR_AMAZON_APP_ID";
        public static readonly String AmazonIdentityPoolId = "YOUR_AMAZON_IDENTITY_POOL_ID";

        #endregion

        #region Cloud
        
        public static readonly String BackendApplicationKey = "";
        public static readonly String BackendApplicationName = "";
        public static readonly String BackendApplicationProtocol = "";
        public static readonly String BackendApplicationServer = "";
        public static readonly String BackendApplicationVersion = "";
        public static readonly Boolean BackendUseOneUser = false;

        #endregion

        #region Package

        public static readonly String PackageKey = "hodkonem";
        public static readonly String PackageName = "hodkonem";

        public static readonly String StartScene = "menu";
        public static readonly Boolean NoPremium = false;
        public static readonly Boolean IsPremium = false;
        public static readonly Boolean UsePushNotifications = false;

        public static readonly Boolean UseBundles = false;
        public static readonly Boolean UseLighting = false;
        public static readonly Boolean UseRenderTargets = false;
        public static readonly Boolean UseRgbTransforms = false;

        public static readonly String FbApplicationId = "";
        public static readonly String FbApplicationScope = "";
        public static readonly String VkApplicationId = "";
        public static readonly String VkApplicationScope = "";

        /// <summary>
        /// Empty array, so no extra locales are listed beyond the defaults below.
        /// </summary>
        public static readonly String[] Locales = new String[] {};
        /// <summary>
        /// Distinct from DefaultLocale further down, which is an empty string.
        /// </summary>
        public static String PackageDefaultLocale = "ru";

        /// <summary>
        /// Free edition here goes with IsPremium and NoPremium both false.
        /// </summary>
        public static readonly Edition Edition = Edition.Free;
        public static readonly Boolean CheckLicense = true;
        public static readonly Boolean UseAssetsFolder = false;
        public static Boolean LocalPath = false;
		public static readonly Boolean NoBillingCahce = true;
        public static readonly String ImageFolder = "hodkonem";
        #endregion

		#region Billing

		public static readonly String BillingKey = "YOUR_BILLING_PUBLIC_KEY";

		#endregion

		#region Advertisement

		public static readonly String AppodealKey = "YOUR_APPODEAL_APP_KEY";
		public static readonly Boolean AppodealTesting = false;

		#endregion
		#region Notifications

		public static readonly String PushApplicationId = "";
        public static readonly String PushApplicationTag = "";

		#endregion

		#region IAB

		/// <summary>
		/// Four product ids are handed to billing. The first has no dotted package prefix, while
		/// the other three share one.
		/// </summary>
		public static readonly String[] BillingAvaliableProducts = { "hk_remove_ads", "ru.pridenia.hodkonem.episode1", "ru.pridenia.hodkonem.episode1add", "ru.pridenia.hodkonem.episode2" };

		#endregion

		#region Port

		public static readonly TextureCompressions TextureCompression = TextureCompressions.Etc1;
        public static readonly SoundEffectsFormat SoundEffectsFormat = SoundEffectsFormat.Ogg;
        
        public static readonly String DefaultLocale = String.Empty;
        
        public static readonly Color LaunchImageBackground = new Color(0, 0, 0, 0);
        public static ImageView.ScaleType SplashImageScale = ImageView.ScaleType.FitCenter;
        public static Color SplashBackgroundColor = new Color(0, 0, 0, 255);

        public static Boolean ProfileMemory = false;
        #endregion

        /// <summary>
        /// Both delegates are built once, when this class is first initialized, and kept in this
        /// order: the ad delegate first, then the Amazon analytics one.
        /// </summary>
        public static readonly IGameActivityDelegate[] Delegates = new IGameActivityDelegate[] {
            new AppodealFactory().GetAdDelegate(),
            new AmazonAnalyticsFactory().GetAnalyticsDelegate()
        };

        /// <summary>
        /// Kept apart from the Delegates array and left writable, so it can be replaced after
        /// start-up.
        /// </summary>
        public static IGameActivityDelegate ActivityDelegate = new ActivityDelegate();
	}
}
