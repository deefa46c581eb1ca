/*
 * A rectangle tied to a VisualObject source, set by its corner vectors or by their separate X and
 * Y components.
 */
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Mathematics;

namespace RenriNex.Objects.Models.Entities {
    public interface IRectangle {
        Vector LeftTop { get; set; }
        Vector RightBottom { get; set; }
        VisualObject Source { get; }

        float LeftTopX { get; set; }
        float LeftTopY { get; set; }
        float RightBottomX { get; set; }
        float RightBottomY { get; set; }
    }
}
