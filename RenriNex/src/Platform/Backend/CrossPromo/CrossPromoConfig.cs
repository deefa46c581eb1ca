using RenriNex.Core;

namespace RenriNex.Platform.Backend.CrossPromo
{
    /// <summary>
    /// The cross-promo config file: whether to use the production backend.
    /// </summary>
    [Preserve(AllMembers = true)]
    public class CrossPromoConfig
    {
        public bool UseProd { get; set; }
    }
}
