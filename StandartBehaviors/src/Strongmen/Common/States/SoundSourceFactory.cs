/*
 * Wraps a Dummy's sound components in a DymmySoundSource; any other object, including null, gets
 * an EmptySoundSource that plays nothing.
 */
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Mathematics;

namespace StandartBehaviors.Strongmen.Common.States
{
    public static class SoundSourceFactory
    {
        public static ISoundSource CreateSoundSource(VisualObject soundSource)
        {
            if (soundSource is Dummy)
                return new DymmySoundSource(soundSource as Dummy);

            return new EmptySoundSource();
        }
    }
}
