/*
 * Plays a voice by sound name, returning a script command state.
 */
using RenriNex.Script;

namespace Ivan
{
    public interface IVoicePlayer
    {
        ScriptCommandState PlayVoice(string soundName);
    }
}
