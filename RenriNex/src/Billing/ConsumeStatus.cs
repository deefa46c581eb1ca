namespace RenriNex.Billing
{
    /// <summary>
    /// Result of consuming a purchase.
    /// </summary>
    public enum ConsumeStatus
    {
        None,
        Ok,
        Failed,
        /// <summary>
        /// The purchase is not consumed yet.
        /// </summary>
        Pending
    }
}
