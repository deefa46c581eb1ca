namespace RenriNex.Platform.Backend
{
    /// <summary>
    /// The platform backend's answer. It is the cross-promo view's response type under the
    /// platform's name; Data is used only when IsSucced is true.
    /// </summary>
    public class BackendResponse<T> : RenriNex.CrospromoView.Core.Models.BackendResponse<T>
    {
    }
}
