/*
 * Exposes the root scripts folder and removes a BusEvent.
 */
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.Objects.Models {
    public interface IScriptsContainer {
        IScriptsFolder Root { get; }

        void Remove(BusEvent value);
    }
}
