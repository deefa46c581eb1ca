// Stands in for the Android API: android.text.TextUtils (Xamarin.Android's Android.Text.TextUtils).

namespace Android.Text
{
    public static class TextUtils
    {
        public static bool IsEmpty(string str)
        {
            return string.IsNullOrEmpty(str);
        }
    }
}
