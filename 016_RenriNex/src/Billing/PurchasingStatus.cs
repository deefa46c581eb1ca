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
        InternalError
    }
}
