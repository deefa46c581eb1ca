/*
 * Kinds of sound a caller can tag a source with.
 */
namespace StandartBehaviors.Strongmen.Common.States
{
    public enum SoundType
    {
        Voice,
        Sound
    }
}
