/*
 * Holds a settable PrefabInternalOptions value for a prefab behavior.
 */
namespace RenriNex.Objects.Models.Abstracts {
    public interface IPrefabBehaviorInternalOptionsContainer {
        PrefabInternalOptions InternalOptions { get; set; }
    }
}
