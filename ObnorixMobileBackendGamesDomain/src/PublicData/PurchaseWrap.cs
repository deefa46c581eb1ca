/*
 * Adds the purchase's platform and its current PurchaseState to the shared purchase fields.
 */
namespace Obnorix.Mobile.Backend.Games.Domain.PublicData
{
    public class PurchaseWrap : PurchaseWrapBase
    {
        public Platform Platform { get; set; }
        public PurchaseState State { get; set; }
    }
}
