/*
 * A slider with Min, Max and Value, an UpHandler callback taking a control and motion data, and an
 * immediate transform-changed notice.
 */
using System;

using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.GridView {
    public interface IGridViewSlider {
        Single Min { get; set; }
        Single Max { get; set; }

        Single Value { get; set; }

        Action<VisualControl, MotionData> UpHandler { get; set; }

        void ImmediateRiseTransformChanged();
    }    
}
