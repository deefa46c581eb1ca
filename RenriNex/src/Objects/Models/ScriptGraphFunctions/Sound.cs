using System;
using RenriNex.Core;
using RenriNex.Utilities;
using RenriNex.Script;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.ScriptFunctions;
using RenriNex.Objects.Models.Resources;
using RenriNex.Platform;

namespace RenriNex.Objects.Models.ScriptGraphFunctions
{
    [GenerateReflection]
    [BranoniaDisplayName("Sound category")]
    public class Sound : ScriptExecutor
    {
        public Sound(ScriptFacade scriptFacade) : base(scriptFacade)
        {
        }

        /// <summary>
        /// Функция воспроизводит звук, привязанный к сущности
        /// </summary>
        /// <param name="sound">Воспроизводимый звук</param>
        /// <param name="loop"><see langword="true"/> если звук должен быть зацикленным. Иначе <see langword="false"/></param>
        /// <returns>Состояние команды сценария</returns>
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("Play")]
        [BranoniaDescription("Sound.Play description")]
        public ScriptCommandState Play([BranoniaBrowsable(true)] SoundComponent sound, [BranoniaBrowsable(true)] bool loop)
        {
            // Both branches behave the same apart from the loop flag passed to
            // SoundComponent.Play.
            if (!loop)
                return Play(sound);

            return PlayLoop(sound);
        }

        private ScriptCommandState Play(SoundComponent sound)
        {
            return PlaySound(sound);
        }

        /// <summary>
        /// Each VisualObject plays at most one component sound at a time: the previous one is
        /// stopped before the new one is recorded as current.
        /// </summary>
        public static ScriptCommandState PlaySound(SoundComponent sound)
        {
            if (sound == null) throw new ArgumentException(@"Parameter ""sound"" is invalid");

            // A sound not attached to a VisualObject cannot be tracked as the current sound, so it
            // throws instead of playing.
            var obj = sound.Object as VisualObject;
            if (obj == null) 
                throw new Exception(string.Format("Sound {0} does not belong to any object", sound.Name));

            if (obj.ActualSoundComponent != null) 
                obj.ActualSoundComponent.Stop();

            // Set before Play so that Stop on the entity can reach this sound even while it is
            // still starting.
            obj.ActualSoundComponent = sound;
            return sound.Play(false);
        }

        private ScriptCommandState PlayLoop(SoundComponent sound)
        {
            if (sound == null) throw new ArgumentException(@"Parameter ""sound"" is invalid");

            var obj = sound.Object as VisualObject;
            if (obj == null) 
                throw new Exception(string.Format("Sound {0} does not belong to any object", sound.Name));

            if (obj.ActualSoundComponent != null) 
                obj.ActualSoundComponent.Stop();

            obj.ActualSoundComponent = sound;
            return sound.Play(true);
        }

        /// <summary>
        /// Функция останавливает звук
        /// </summary>
        /// <param name="entity">Объект, к которому привязан звук</param>
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("Stop")]
        [BranoniaDescription("Sound.Stop description")]
        public void Stop(VisualObject entity, [BranoniaBrowsable(true)] float fadetime)
        {
            if (entity == null) throw new ArgumentException(@"Parameter ""entity"" is invalid");

            // Clearing ActualSoundComponent after the fade stop means a second Stop call does
            // nothing instead of stopping the sound again.
            if (entity.ActualSoundComponent != null)
            {
                entity.ActualSoundComponent.Stop(fadetime);
                entity.ActualSoundComponent = null;
            }
        }

        /// <summary>
        /// Воспроизвести звук
        /// </summary>
        /// <param name="soundResource">Ресурс звука</param>
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("PlaySoundResource")]
        [BranoniaDescription("PlaySoundResource description")]
        public void PlaySoundResource([BranoniaBrowsable(true)] string soundResource)
        {
            // The resource lookup is passed straight to PlayEffect without a null check, so an
            // unmatched path is left to the sound player to handle.
            ResourceSoundEffect resource = ScriptFacade.FindResourceByPath<ResourceSoundEffect>(soundResource);
            ScriptFacade.Package.SoundPlayer.PlayEffect(resource);
        }

        /// <summary>
        /// Остановить звук, если он играет
        /// </summary>
        /// <param name="soundResource">Ресурс звука</param>
        [BranoniaDescription("StopSoundResource description")]
        [BranoniaDisplayName("StopSoundResource")]
        [BranoniaBrowsable(true)]
        public void StopSoundResource([BranoniaBrowsable(true)] string soundResource)
        {
            ResourceSoundEffect resource = ScriptFacade.FindResourceByPath<ResourceSoundEffect>(soundResource);
            ScriptFacade.Package.SoundPlayer.StopEffect(resource);
        }

        /// <summary>
        /// Включает и выключает все звуки. Это функция не останавливает выпонение сценария
        /// </summary>
        /// <param name="value">Если True, то звуки включены. Иначе выключены</param>
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("SetSoundEnabled")]
        [BranoniaDescription("SetSoundEnabled description")]
        public void SetSoundEnabled([BranoniaBrowsable(true)] bool value)
        {
            PlatformFacade.SoundTracksPlayer.SetSoundEnabled(value);
        }

        /// <summary>
        /// Включает и выключает музыку
        /// </summary>
        /// <param name="value">Если True, то музыка включена. Иначе выключена</param>
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("SetMusicEnabled")]
        [BranoniaDescription("SetMusicEnabled description")]
        public void SetMusicEnabled([BranoniaBrowsable(true)] bool value)
        {
            PlatformFacade.SoundTracksPlayer.SetMusicEnabled(value);
        }

        /// <summary>
        /// Устанавливает уровень громкости гласов в игре
        /// </summary>
        /// <param name="value">Уровень громкости в дипазоне [0; 1]</param>
        [BranoniaDisplayName("SetVoicesVolume")]
        [BranoniaDescription("SetVoicesVolume description")]
        [BranoniaBrowsable(true)]
        public void SetVoicesVolume([BranoniaBrowsable(true)] float value)
        {
            // The new value is stored in Settings first, and then Invalidate makes the player pick
            // it up. No clamping to [0; 1] is done here.
            Settings.Default.SoundVoiceVolume = value;
            PlatformFacade.SoundTracksPlayer.Invalidate();
        }

        /// <summary>
        /// Устанавливает уровень громкости звуковых эффектов в игре
        /// </summary>
        /// <param name="value">Уровень громкости в дипазоне [0; 1]</param>
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("SetSoundVolume")]
        [BranoniaDescription("SetSoundVolume description")]
        public void SetSoundVolume([BranoniaBrowsable(true)] float value)
        {
            Settings.Default.SoundEffectVolume = value;
            PlatformFacade.SoundTracksPlayer.Invalidate();
        }

        /// <summary>
        /// Устанавливает уровень громкости музыки в игре
        /// </summary>
        /// <param name="value">Уровень громкости в дипазоне [0; 1]</param>
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("SetMusicVolume")]
        [BranoniaDescription("SetMusicVolume description")]
        public void SetMusicVolume([BranoniaBrowsable(true)] float value)
        {
            Settings.Default.MusicVolume = value;
            PlatformFacade.SoundTracksPlayer.Invalidate();
        }


    }
}
