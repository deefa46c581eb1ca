using System.Threading.Tasks;
using RenriNex.Platform.Ads;
using RenriNex.Utilities;

namespace WelveVo
{
    /// <summary>
    /// The parts of IAdMob that came after this activity's Google ads: a video ad is shown in the
    /// interstitial slot of that id, and there is no rewarded ad, so no reward is earned.
    /// </summary>
    public partial class GameActivity
    {
        public void ShowVideoAd(string id)
        {
            ShowInterstitialAd(id);
        }

        public Task<RewardedAdResult> ShowRewardedAd(string id)
        {
            Log.Instance.Message("AdMob: no rewarded ad for " + id);
            return Task.FromResult(RewardedAdResult.Fail);
        }
    }
}
