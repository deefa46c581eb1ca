/*
 * Holds a friend's id, first name, last name and photo, all as strings.
 */
namespace RenriNex.Social
{
    public class VkFriend
    {
        public string Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Photo50 { get; set; }
    }
}
