/*
 * Wraps a result whose Items array holds VkFriend entries.
 */
namespace RenriNex.Social
{
    public class VkFriendsResult
    {
        public VkFriend[] Items { get; set; }
    }
}
