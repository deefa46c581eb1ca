/*
 * Rewarded ad result codes and a contract to check readiness by id and then show the ad
 * asynchronously.
 */
using System.Threading.Tasks;

namespace RenriNex.Platform.Ads
{
    /// <summary>
    /// None is zero, so it is the default before a result is known.
    /// </summary>
    public enum RewardedAdResult
    {
        None,
        Ok,
        Fail,
    }

    public interface IRewardedAd
    {
        bool IsReady(string id);
       	
        Task<RewardedAdResult> ShowRewardedAd(string id);
    }
}
