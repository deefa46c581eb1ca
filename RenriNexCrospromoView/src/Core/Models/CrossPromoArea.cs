/*
 * Backend area description: its name, the tile size, and the blocks to show.
 */
namespace RenriNex.CrospromoView.Core.Models
{
    public class CrossPromoArea
    {
        public string CrossPromoAreaName { get; set; }
        public float Height { get; set; }
        public float Width { get; set; }
        public CrossPromoBlock[] Blocks { get; set; }
    }
}
