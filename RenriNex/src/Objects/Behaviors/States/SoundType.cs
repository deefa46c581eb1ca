/*
 * Distinguishes voice playback from ordinary sound.
 */
namespace RenriNex.Objects.Behaviors.States {
    public enum SoundType {
        Voice,
        Sound
    }
}
