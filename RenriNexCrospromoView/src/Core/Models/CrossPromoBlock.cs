/*
 * One promoted entry: the id reported on a visit, title text, the image URL loaded into a tile,
 * and the URL opened on click.
 */
namespace RenriNex.CrospromoView.Core.Models
{
    public class CrossPromoBlock
    {
        public string CrossPromoBlockId { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string ImageUrl { get; set; }
        public string OriginalUrl { get; set; }
        public string Label { get; set; }
        public string ApplicationLabel { get; set; }
    }
}
