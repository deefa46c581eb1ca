/*
 * Holds a Collider value and updates it through DoUpdateCollider.
 */
namespace RenriNex.Objects.Models.Entities  {
    public interface IColliderUpdater {
        Collider ColliderValue { get; set; }
        void DoUpdateCollider();
    }
}
