/*
 * Event payload for a purchase action, carrying the purchase data, the receipt text and the
 * platform's purchase key.
 */
namespace Obnorix.Mobile.Backend.Games.Client.Actions
{
    using System;

    using Obnorix.Mobile.Backend.Games.Domain.PublicData;

    public class PurchaseActionEventArgs : EventArgs
    {
        public PurchaseWrap Purchase { get; set; }

        public string Reciept { get; set; }

        public string PlatformPurchaseKey { get; set; }
    }
}
