/*
 * Gives behavior options a settable reference to the sending BasicSceneObject.
 */
namespace RenriNex.Objects.Models.Abstracts {
    public interface IBehaviorOptionsSender {
        BasicSceneObject Sender { get; set; }
    }
}
