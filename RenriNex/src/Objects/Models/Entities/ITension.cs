/*
 * Exposes a settable float Tension value.
 */
namespace RenriNex.Objects.Models.Entities {
    public interface ITension {
        float Tension { get; set; }        
    }
}
