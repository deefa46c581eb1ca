/*
 * Has the same corner vectors and source as IRectangle, but without the separate coordinate
 * properties.
 */
namespace RenriNex.Objects.Models.Entities {
    public interface IRectangleProxyClient {
        RenriNex.Mathematics.Vector LeftTop { get; set; }
        RenriNex.Mathematics.Vector RightBottom { get; set; }
        RenriNex.Objects.Models.Abstracts.VisualObject Source { get; }
    }
}
