/*
 * Enumerates the social services that ISocialFactory.CreateSevice can produce.
 */
namespace RenriNex.Social
{
    public enum SocialServiceType 
    {
        Vk,
        Facebook,
    }
}
