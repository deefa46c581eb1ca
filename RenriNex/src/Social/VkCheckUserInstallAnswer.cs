/*
 * Unknown is -1, so NotVk, Vk and VkForce follow as 0, 1 and 2.
 */
namespace RenriNex.Social
{
    public enum VkCheckUserInstallAnswer
    {
        Unknown = -1,
        NotVk,
        Vk,
        VkForce,
    }
}
