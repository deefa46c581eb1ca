/*
 * Byte-sized sound channel: Effect or Voice.
 */
namespace RenriNex.Objects.Models.Components
{
    public enum SoundChanel : byte
    {
        Effect,
        Voice
    }
}
