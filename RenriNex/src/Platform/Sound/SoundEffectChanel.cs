/*
 * Enumerates the channels a sound effect instance can use: effect or voice.
 */
namespace RenriNex.Platform.Sound
{
    public enum SoundEffectChanel
    {
        Effect,
        Voice,
    }
}
