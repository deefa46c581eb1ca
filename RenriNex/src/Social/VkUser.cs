/*
 * Holds a user's id, first name, last name and photo, all as strings.
 */
namespace RenriNex.Social
{
    public class VkUser
    {
        public string Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Photo200 { get; set; }
    }
}
