using System.Collections.Generic;

namespace WelveVo.Properties
{
	public static partial class GameConfiguration
	{
        /// <summary>
        /// As the app's configuration has it.
        /// </summary>
        public static bool NoPremium = ApplicationConfig.NoPremium;

        #region Google ads unit ids

            /// <summary>
            /// Banner key -> AdMob unit id; every banner is made and loaded at start, hidden.
            /// </summary>
            public static Dictionary<string, string> BannerUnitIds = new Dictionary<string, string>()
            {
                { "banner", "<admob banner unit id>" }
            };

            /// <summary>
            /// Interstitial key -> AdMob unit id.
            /// </summary>
            public static Dictionary<string, string> InterstitialUnitIds = new Dictionary<string, string>()
            {
                { "interstitial", "<admob interstitial unit id>" }
            };

            /// <summary>
            /// Banner ids the scripts use -> banner key; an id not listed is a banner key itself.
            /// </summary>
            public static Dictionary<string, string> BannerUnitIdsMapping = new Dictionary<string, string>()
            {
            };
        #endregion
	}
}
