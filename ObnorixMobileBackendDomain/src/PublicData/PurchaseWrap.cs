/*
 * Purchase data that adds the Platform it belongs to and its current PurchaseState.
 */
namespace Obnorix.Mobile.Backend.Domain.PublicData
{
    public class PurchaseWrap : PurchaseWrapBase
    {
        public Platform Platform { get; set; }

        public PurchaseState State { get; set; }
    }
}
