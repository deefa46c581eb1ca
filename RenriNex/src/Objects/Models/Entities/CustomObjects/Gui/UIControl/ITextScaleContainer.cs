/*
 * Text container extended with a settable float text scale.
 */
namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl {
    public interface ITextScaleContainer : ITextContatiner {
        float TextScale { get; set; }
    }
}
