/*
 * Wraps a result whose Items array holds VkLeaderboardFriend entries.
 */
namespace RenriNex.Social
{
    public class VkLeaderboardFriendsResult
    {
        public VkLeaderboardFriend[] Items { get; set; }
    }
}
