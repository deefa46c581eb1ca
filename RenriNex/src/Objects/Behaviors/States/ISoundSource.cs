/*
 * Controls one sound source: its script command state, channel, name, percent and playing flag. It
 * also offers Stop, SetVolume and Play, whose circled flag defaults to false.
 */
using System;

using RenriNex.Script;
using RenriNex.Platform.Sound;

namespace RenriNex.Objects.Behaviors.States {
    public interface ISoundSource {                
        ScriptCommandState PlayState { get; }        
        SoundEffectChanel Chanel { get; }

        String Name { get; }        

        float Percent { get; }

        Boolean IsPlaying { get; }

        void Stop();

        void Play(Boolean circled = false);

        void SetVolume(float volume);
    }
}
