/*
 * Extends the social service with Vk-specific calls: friends, invites, joining a group and
 * checking membership, install check, wall posts, the current user, app events and leaderboards.
 * Each returns a task the caller awaits.
 */
using System.Threading.Tasks;


namespace RenriNex.Social
{
    public interface ISocialServiceVk : ISocialService
    {
        Task<VkFriendsResult> GetFriends();

        Task<bool> SendInvite(string userId, string inviteText);

        Task<bool> Join(string groupId);

        Task<bool> IsMember(string groupId);

        Task<VkCheckUserInstallAnswer> CheckUserInstall();

        Task<PostResult> WallPost(PostItemLink item);

        Task<VkUser> GetUser();

        Task<string> AddAppEvent(int activityId,int value);

        Task<VkLeaderboardFriendsResult> GetLeaderBoard(string type, int global, int top);
    }
}
