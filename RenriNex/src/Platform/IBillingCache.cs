/*
 * Stores purchased product ids and returns all of them.
 */
namespace RenriNex.Platform
{
    public interface IBillingCache
    {
        string[] GetAllPurchases();

        void AddPurchase(string product);
    }
}
