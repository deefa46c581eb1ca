// Stands in for PCLStorage's Android library resource class (PCLStorage.Resource): the ids the app's designer sets.

namespace PCLStorage
{
    public partial class Resource
    {
        public partial class String
        {
            public static int ApplicationName = 2130968577;

            public static int Hello = 2130968576;

            private String()
            {
            }
        }
    }
}
