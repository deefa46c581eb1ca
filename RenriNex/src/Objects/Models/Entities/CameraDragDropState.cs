/*
 * Camera drag states: None, Move or Inertia.
 */
namespace RenriNex.Objects.Models.Entities {
    public enum CameraDragDropState {
        None,
        Move,
        Inertia
    }
}
