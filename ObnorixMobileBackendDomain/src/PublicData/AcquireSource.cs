/*
 * Flags for how an item was acquired; Purchase is 0, meaning no flag set.
 */
using System;

namespace Obnorix.Mobile.Backend.Domain.PublicData
{
    [Flags]
    public enum AcquireSource
    {
        Purchase = 0x0,
        PromoCode = 0x1,
        ExternalPurchase = 0x2,
        TemporaryFree = 0x4,
        Free = 0x8,
		MigratedFromUserDeviceAcc=0x10
    }
}
