/*
 * Text container extended with a settable text Color.
 */
using RenriNex.Mathematics;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl {
    public interface ITextColorContainer : ITextContatiner {
        Color TextColor { get; set; }
    }
}
