/*
 * Script functions that start and stop background music through the package's SoundPlayer. Each
 * instance remembers the id of the track it last started, so a repeated Play of that track is
 * ignored.
 */
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Script;
using RenriNex.Script.NativeExecutor;

namespace RenriNex.Objects.Models.ScriptFunctions
{
	public class Music : ScriptExecutor
	{
		private string _soundTrack;

		[BranoniaBrowsable(true)]
		public Music(ScriptFacade scriptFacade)
			: base(scriptFacade)
		{

		}

		[BranoniaBrowsable(true)]
		public void Play(string soundTrack, float fadetime)
		{
			var music = ScriptFacade.FindComponent<MusicComponent>(ScriptFacade.Scene, soundTrack);
			// A component with no SoundTrack makes Play do nothing and leaves the remembered id
			// unchanged.
			if (music.SoundTrack == null)
			{
				return;
			}
			// The same id as the last started track returns without restarting it. Stop clears the
			// id, so the next Play of that track starts it again.
			if (_soundTrack == music.SoundTrack.Id)
			{
				return;
			}
			_soundTrack = music.SoundTrack.Id;

			ScriptFacade.Package.SoundPlayer.Play(music.SoundTrack, fadetime);
		}

		[BranoniaBrowsable(true)]
		public void Stop(float fadetime)
		{
			_soundTrack = null;
			ScriptFacade.Package.SoundPlayer.Stop(fadetime);
		}
	}
}
