namespace RenriNex.Social
{
    /// <summary>
    /// The social services the platform provides; a service the platform lacks stays null.
    /// </summary>
    public static class SocialFacade
    {
        public static ISocialFactory Factory { get; private set; }

        public static ISocialServiceVk VkService;

        public static ISocialServiceFb FacebookService;

        public static void Init(ISocialFactory factory)
        {
            Factory = factory;
            VkService = Factory.CreateSeviceVk();
            FacebookService = Factory.CreateSeviceFb();
        }
    }
}
