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

    }
}
