/*
 * An object that removes itself when Remove is called with no arguments.
 */
namespace RenriNex.Objects.Models {
    public interface IRemovableObject {
        void Remove();
    }
}
