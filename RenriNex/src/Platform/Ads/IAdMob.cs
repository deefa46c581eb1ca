/*
 * Ad display calls keyed by ad unit id: interstitial, video, rewarded, and top or bottom banners,
 * plus HideAll.
 */
using System.Threading.Tasks;

namespace RenriNex.Platform.Ads
{
    public interface IAdMob
    {
        void ShowInterstitialAd(string id);

        void ShowVideoAd(string id);

        /// <summary>
        /// Unlike the other show calls, this is awaited and returns the rewarded outcome.
        /// </summary>
        Task<RewardedAdResult> ShowRewardedAd(string id);

        void ShowTopBannerAd(string id);

        void HideTopBannerAd(string id);

        void ShowBottomBannerAd(string id);

        void HideBottomBannerAd(string id);

        void HideAll();
    }
}
