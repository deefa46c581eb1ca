using RenriNex.Core;

namespace RenriNex.Platform.Backend.CrossPromo
{
    /// <summary>
    /// A promo area as the backend sends it; the engine copies it into the cross-promo view's own
    /// model before showing it.
    /// </summary>
    [Preserve(AllMembers = true)]
    public class CrossPromoArea
    {
        public string CrossPromoAreaName { get; set; }

        public float Height { get; set; }

        public float Width { get; set; }

        public CrossPromoBlock[] Blocks { get; set; }
    }
}
