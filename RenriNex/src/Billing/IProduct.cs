/*
 * Store product view: id, display price, existence and purchase state.
 */
namespace RenriNex.Billing
{
    public interface IProduct
    {
        string FormattedPrice { get; }
        bool IsExists { get; }
        bool IsPurchased { get; }
        string Id { get; }
    }
}
