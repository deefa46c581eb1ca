/*
 * Two flag sets with the same members and values; the first is marked Obsolete.
 */
using System;

namespace RenriNex.Objects.Models.Options
{
    [Obsolete]
    [Flags]
    public enum Premissions
    {
        None = 0,
        Billing = 1,
        CheckLicense = 2,
        Geolocation = 4
    }

    /// <summary>
    /// Each member is its own power of two, so Billing | Geolocation is 5.
    /// </summary>
    [Flags]
    public enum Permissions
    {
        None = 0,
        Billing = 1,
        CheckLicense = 2,
        Geolocation = 4
    }
}
