namespace RenriNex.Platform.Billing
{
    /// <summary>
    /// The purchaseState of a purchase's signed data from Google Play's billing service.
    /// </summary>
    public enum PurchaseState
    {
        Purchased = 0,
        Canceled = 1,
        Refunded = 2
    }
}
