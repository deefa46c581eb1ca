/*
 * Implements the ad interface by only logging requests. The show and hide calls write a message,
 * HideAll does nothing, and a rewarded ad finishes immediately with Fail.
 */
using System.Threading.Tasks;
using RenriNex.Utilities;

namespace RenriNex.Platform.Ads
{
  public class DymmyAdMob : IAdMob
  {
    public void HideAll()
    {
    }

    public void ShowInterstitialAd(string id)
    {
      Log.Instance.Message(string.Format("AdMob: display interstitial {0}", id));
    }

    public void ShowVideoAd(string id)
    {
      Log.Instance.Message(string.Format("AdMob: display video {0}", id));
    }

    /// <summary>
    /// No ad is shown, so no reward is earned: the result is Fail.
    /// </summary>
    public Task<RewardedAdResult> ShowRewardedAd(string id)
    {
      Log.Instance.Message(string.Format("AdMob: display rewarded {0}", id));
      // Task.FromResult returns a task that has already completed, so an awaiting caller continues
      // at once.
      return Task.FromResult(RewardedAdResult.Fail);
    }

    public void ShowTopBannerAd(string id)
    {
      Log.Instance.Message(string.Format("AdMob: show top banner {0}", id));
    }

    public void HideTopBannerAd(string id)
    {
      Log.Instance.Message(string.Format("AdMob: hide top banner {0}", id));
    }

    public void ShowBottomBannerAd(string id)
    {
      Log.Instance.Message(string.Format("AdMob: show bottom banner {0}", id));
    }

    public void HideBottomBannerAd(string id)
    {
      Log.Instance.Message(string.Format("AdMob: hide bottom banner {0}", id));
    }
  }
}
