namespace RenriNex.Platform.Billing
{
    /// <summary>
    /// The RESPONSE_CODE values of Google Play's in-app billing service, version 3.
    /// </summary>
    public enum ResponseCode
    {
        Ok = 0,
        UserСanceled = 1,
        ServiceUnavailable = 2,
        BillingUnavailable = 3,
        ItemUnavailable = 4,
        DeveloperError = 5,
        Error = 6,
        ItemAlreadyOwned = 7,
        ItemNotOwned = 8
    }
}
