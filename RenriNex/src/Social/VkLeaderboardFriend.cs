/*
 * Holds one friend's leaderboard row: id, names and photo, plus level, points and score, all kept
 * as strings.
 */
namespace RenriNex.Social
{
    public class VkLeaderboardFriend
    {
        public string Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Level { get; set; }
        public string Points { get; set; }
        public string Score { get; set; }
        public string Photo50 { get; set; }
    }
}
