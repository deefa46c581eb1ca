namespace RenriNex.Billing
{
    /// <summary>
    /// Outcome of an IBilling purchase.
    /// </summary>
    public enum PurchasingStatus
    {
        None,
        Succeded,
        Failed,
        PurchasedPreviously,
        MissingProduct,
        InternalError,
        /// <summary>
        /// The store holds the purchase but has not completed it (pending payment, cancelled, refunded).
        /// </summary>
        Pending_NotComplited
    }
}
