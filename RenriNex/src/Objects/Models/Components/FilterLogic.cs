/*
 * Chooses how filters combine: And, Or or Xor.
 */
namespace RenriNex.Objects.Models.Components {
    public enum FilterLogic {
        And,
        Or,
        Xor
    }
}
