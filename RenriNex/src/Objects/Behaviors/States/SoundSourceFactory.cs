/*
 * Chooses the ISoundSource wrapper for a sound given as a component or scene object, returning
 * EmptySoundSource whenever nothing playable is found so callers never receive null.
 */
using System.Linq;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities;

namespace RenriNex.Objects.Behaviors.States
{
    public static class SoundSourceFactory
    {
        public static ISoundSource CreateSoundSource(SoundComponent sound)
        {
            if (sound != null)
            {
                return new SoundComponentSoundSource(sound);
            }

            return new EmptySoundSource();
        }

        public static ISoundSource CreateSoundSource(VisualObject soundSource)
        {
            // A Dummy with a SoundSource child wraps that first child under the Dummy's name;
            // otherwise the Dummy's own sound components are picked from at random.
            var dummy = soundSource as Dummy;
            if (dummy != null)
            {
                var directly = dummy.Childs.OfType<SoundSource>().FirstOrDefault();
                if (directly != null)
                {
                    return new DirectlySoundSource(directly, dummy.Name);
                }

                return new DymmySoundSource(dummy);
            }

            var source = soundSource as SoundSource;
            if (source != null)
            {
                return new DirectlySoundSource(source, soundSource.Name);
            }

            return new EmptySoundSource();
        }
    }
}
