/*
 * Holds a TextComponent and raises a changed notice on request.
 */
namespace RenriNex.Objects.Models.Entities {
    public interface ITextComponentContatiner {
        RenriNex.Objects.Models.Components.TextComponent TextComponent { get; set; }
        void RiseChanged();
    }
}
