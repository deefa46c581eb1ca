/*
 * Gives the inputs for drawing a UI control: full color, full transform matrix, and the additive
 * blend and highlight flags.
 */
using System;

using RenriNex.Mathematics;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl {
    public interface IUIControlDrawInfo {
        Color GetFullColor();
        Matrix GetFullTransform();
        Boolean AdditiveBlend { get; }
        Boolean IsHighLighted { get; }
    }
}
