/*
 * Lets a state expose a settable float TimeOffset value.
 */
namespace RenriNex.Objects.Behaviors.States {
    public interface IStateTimeOffset {
        float TimeOffset { get; set; } 
    }
}
