/*
 * Sound source that plays nothing. Its null Name makes SoundController.AddSound(source, type)
 * refuse it, and IsPlaying only records the circled flag of the last Play until Stop.
 */
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities;
using RenriNex.Engine.Serialization.Attributes;

namespace StandartBehaviors.Strongmen.Common.States
{
    public class EmptySoundSource : ISoundSource
    {
        public string Name
        {
            get { return null; }
        }

        [BranoniaPropertyIgnore]
        public bool IsPlaying { get; private set; }

        public void Stop()
        {
            IsPlaying = false;
        }

        public void Play(bool circled)
        {
            IsPlaying = circled;
        }
    }
}
