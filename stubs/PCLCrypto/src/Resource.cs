// Stands in for PCLCrypto's Android library resource class (PCLCrypto.Resource): the ids the app's designer sets.

namespace PCLCrypto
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
