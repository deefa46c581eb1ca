/*
 * Callback with no arguments for changes to the object itself.
 */
namespace RenriNex.Objects.Models {
    public interface IThisChagesListener {
        void ThisChanged();
    }
}
