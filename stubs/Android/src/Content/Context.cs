// Stands in for the Android API: android.content.Context (Xamarin.Android's Android.Content.Context).

namespace Android.Content
{
    /// <summary>
    /// What views are created for. The stand-in carries no application state.
    /// </summary>
    public abstract class Context
    {
    }
}
