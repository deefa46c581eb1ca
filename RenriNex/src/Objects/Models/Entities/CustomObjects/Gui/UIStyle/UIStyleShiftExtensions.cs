using RenriNex.Mathematics.Geometry;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle
{
    public static class UIStyleShiftExtensions
    {
        /// <summary>
        /// UIStyleShift.FromBounds called on the bounds: a span of the given width placed inside
        /// them on the X axis by the alignment.
        /// </summary>
        public static Bounds FromBounds(this Bounds bounds, float width, UIStyleHorizontalAling shiftAlign)
        {
            return UIStyleShift.FromBounds(bounds, width, shiftAlign);
        }
    }
}
