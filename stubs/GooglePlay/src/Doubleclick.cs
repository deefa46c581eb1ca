// Stands in for Google Play services ads' DoubleClick namespace (Android.Gms.Ads.Doubleclick). The code imports the namespace and uses nothing in it; this type is only there so that the namespace exists.

namespace Android.Gms.Ads.Doubleclick
{
    /// <summary>
    /// An ad request to DoubleClick for Publishers. Nothing asks for one.
    /// </summary>
    public sealed class PublisherAdRequest : Java.Lang.Object
    {
        private PublisherAdRequest()
        {
        }
    }
}
