/*
 * Preloads content using the given LoadArgs.
 */
namespace RenriNex.Objects.Models.Components {
    public interface IPreload {
        void Preload(LoadArgs e);
    }
}
