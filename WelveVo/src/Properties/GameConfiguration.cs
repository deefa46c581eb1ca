/*
 * Holds the app's settings as constants and static fields: package id, image folder, billing key,
 * VK and Facebook app ids with their permission scopes, push and backend settings, plus tables
 * that map in-game leaderboard and achievement keys to service ids. Const values are copied into
 * calling code when it is compiled, so changing one needs a rebuild of its users.
 */
using System;
using System.Collections.Generic;

namespace WelveVo.Properties
{
	public static partial class GameConfiguration
	{
		#region Game properties

			/// <summary>
			/// Must stay const: the push receiver uses it inside IntentFilter attribute arguments,
			/// which accept only constants.
			/// </summary>
			public const string PackageName = "com.example.hodkonem";
            public const string ImageFolder = "Strongmen";

			// Your API key from Google Play Console -> "Services & APIs" section for your package in edit mode (require to process In-App payments)
			public const string BillingKey = "<google play billing key>";

            public const string VkApplicationId = "<vk application id>";
            /// <summary>
            /// The scope is a single comma-separated string.
            /// </summary>
            public const string VkApplicationScope = "offline, wall, photos"; // see more details in official VK application documentation

            public const string FbApplicationId = "<facebook application id>";
            public const string FbApplicationScope = "email, publish_actions";

            /// <summary>
            /// Becomes the only entry of PushHandlerBroadcastReceiver.SenderIds.
            /// </summary>
            public const string PushApplicationId = "<gcm sender id>";
            public const string PushApplicationTag = "HodKonem-GCM";

            /// <summary>
            /// The four backend values are copied into PushHandlerService's static fields by the
            /// push receiver's constructor.
            /// </summary>
            public const string BackendApplicationProtocol = "https";
            public const string BackendApplicationServer = "obnorix-ws-bogatyrs.example";
            public const string BackendApplicationName = "bogatyrsApp";
            public const string BackendApplicationKey = "<backend application key>";
        #endregion

        #region Leaderboards codes

            /// <summary>
            /// Public, static and not readonly, so any code may replace or edit the table; reading
            /// it with the indexer throws for a key that is missing.
            /// </summary>
            public static Dictionary<string, string> LeaderboardsCodes = new Dictionary<string, string>()
            {
                { "total_money", "<leaderboard id total_money>" }
            };
        #endregion
			
        #region Achievements codes

            public static Dictionary<string, string> AchievementsCodes = new Dictionary<string, string>()
            {
                { "rich", "<achievement id rich>" },
                { "strongman", "<achievement id strongman>" },
                { "destroyer", "<achievement id destroyer>" },
                { "perfect", "<achievement id perfect>" },
                { "desperate", "<achievement id desperate>" },
                { "cleaner", "<achievement id cleaner>" },
                { "whipped", "<achievement id whipped>" },
                { "pirates", "<achievement id pirates>" },
                { "haste", "<achievement id haste>" }
            };
        #endregion

        /// <summary>
        /// Plain static flags, false until some code sets them at run time.
        /// </summary>
        public static bool UseAssets = false;
        public static bool LocalPath = false;
        public static bool IsPremium = false;
	}
}
