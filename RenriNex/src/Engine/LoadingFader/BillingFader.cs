namespace RenriNex.Engine.LoadingFader
{
    /// <summary>
    /// The veil shown while a purchase is in progress; it is the loading fader's veil, with its own
    /// record of whether billing asked for it.
    /// </summary>
    public static class BillingFader
    {
        public static bool IsVisible { get; private set; }

        public static void Show()
        {
            IsVisible = true;
            global::RenriNex.Engine.Graphics.LoadingFader.Show();
        }

        public static void Hide()
        {
            IsVisible = false;
            global::RenriNex.Engine.Graphics.LoadingFader.Hide();
        }
    }
}
