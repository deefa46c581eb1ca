/*
 * Forces a sound component's voice with a scream flag, returning script state.
 */
using System;
using RenriNex.Objects.Models.Components;
using RenriNex.Script;

namespace Ivan.Scripting
{
    interface IIvanSoundPlayer
    {
        ScriptCommandState ForceVoice(SoundComponent component, Boolean scream);
    }
}
