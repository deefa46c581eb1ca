/*
 * Creates billing clients for one activity and public key; CreateBilling returns the service-bound
 * Billing, which sets the shared key itself.
 */
using RenriNex.Billing;

namespace RenriNex.Platform.Billing
{
    public class BillingFactory : IBillingFactory
    {
        public IApplicationActivity Activity;
        public string PublicKey;

        public BillingFactory(IApplicationActivity activity, string publicKey)
        {
            this.Activity = activity;
            this.PublicKey = publicKey;
        }

        public IBilling CreateBilling()
        {
            return new Billing(Activity, PublicKey);
        }

        /// <summary>
        /// The Plugin.InAppBilling client; it checks purchases against the same key.
        /// </summary>
        public IBillingV2 CreateBillingV2()
        {
            // Billingv3 is constructed without a key, so the shared key is set first.
            BillingConfigurator.PublicKey = PublicKey;
            return new Billingv3();
        }

    }
}
