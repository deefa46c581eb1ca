/*
 * Creates a billing object for either the IBilling or the IBillingV2 contract.
 */
namespace RenriNex.Billing
{
    public interface IBillingFactory
    {
        IBilling CreateBilling();

        IBillingV2 CreateBillingV2();
    }
}
