/*
 * Starts and stops background music through the package's SoundPlayer, using fade times. The last
 * started track Id is kept per instance, so asking to play the track that is already current does
 * nothing, and Stop clears it so the next Play always starts.
 */
using RenriNex.Core;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.ScriptFunctions;

namespace RenriNex.Objects.Models.ScriptGraphFunctions
{
    [BranoniaDisplayName("Sound category")]
    [GenerateReflection]
    public class Music
    {
        private readonly ScriptFacade _scriptFacade;

        /// <summary>
        /// Id of the track most recently started by Play; null when none is playing or after Stop.
        /// </summary>
        private string _soundTrack = null;

        public Music(ScriptFacade scriptFacade)
        {
            _scriptFacade = scriptFacade;
        }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("Music.Play")]
        [BranoniaDescription("Music.Play description")]
        public void Play(MusicComponent music, [BranoniaBrowsable(true)] float fadetime)
        {
            if (music == null)
            {
                throw new System.ArgumentException("Parameter \"music\" is invalid");
            }
            // A component with no soundtrack is silently ignored.
            if (music.SoundTrack == null)
            {
                return;
            }

            // Repeated Play calls for the same track Id return here, so the track is not restarted
            // and the new fadetime is ignored.
            if (_soundTrack == music.SoundTrack.Id)
            {
                return;
            }
            _soundTrack = music.SoundTrack.Id;

            _scriptFacade.Package.SoundPlayer.Play(music.SoundTrack, fadetime);
        }

        [BranoniaDisplayName("Music.Stop")]
        [BranoniaBrowsable(true)]
        [BranoniaDescription("Music.Stop description")]
        public void Stop([BranoniaBrowsable(true)] float fadetime)
        {
            _scriptFacade.Package.SoundPlayer.Stop(fadetime);
            _soundTrack = null;
        }
    }
}
