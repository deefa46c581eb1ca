/*
 * Shared blackboard and state machine for the cat's appearance states. CatBehavior writes the
 * frame time, message text, voice and pending async message into it, and the states read them and
 * switch one another through SetState. Durations and typing speed are read live from the
 * behavior's options, so Behavior must be assigned before they are used.
 */
using System.Collections.Generic;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Scripting;

namespace Ivan.Gui
{
	/// <summary>
	/// Общий контроллер поведения
	/// </summary>
	public class CatBehaviorController : StateController
	{
		/// <summary>
		/// Clips started by PlayVoice; emptied on every play and stop, so a new clip or a hide
		/// stops earlier ones.
		/// </summary>
		private readonly Stack<SoundComponent> _voices = new Stack<SoundComponent>();
		/// <summary>
		/// Frame step set by CatBehavior.Update.
		/// </summary>
		public float Time;
		public string MessageText;
		public SoundComponent Voice;
		public CatBehavior Behavior;
		/// <summary>
		/// Seconds per alpha-map step of the text reveal; set by the show-text state and cut to
		/// 0.001 by a tap.
		/// </summary>
		public float TextDuration;

		/// <summary>
		/// Конструктор.
		/// </summary>
		public CatBehaviorController()
		{
		}

		public float AppearDuration
		{
			get
			{
				return Behavior.Options.InternalOptions.AppearDuration;
			}
		}

		public float DisappearDuration
		{
			get
			{
				return Behavior.Options.InternalOptions.DisappearDuration;
			}
		}

		public float PositionVisibleY
		{
			get;set;
		}
		public float PositionInvisisbleY
		{
			get;set;
		}

		public float TextVelocity
		{
			get
			{
				return Behavior.Options.InternalOptions.WriteVelocity;
			}
		}
		public EventDataScriptAsyncMessage AsyncMessage
		{
			get;set;
		}

		public void PlayVoice()
		{
			while (_voices.Count>0)
				_voices.Pop().Stop();

			if (Voice != null)
			{
				Voice.Play();
				_voices.Push(Voice);
			}
		}

		public void StopVoice()
		{
			if (Voice != null)
			{
				Voice.Stop();
			}

			while (_voices.Count>0)
				_voices.Pop().Stop();
		}

		public void UpdateMessage(string messageText, SoundComponent voice)
		{
			MessageText = messageText;
			Voice = voice;
		}

		public void DownHandler()
		{
			var state = CurrentState as CatBehaviorState;
			if (state != null)
			{
				state.DownHandler();
			}
		}

		public bool HasVoice()
		{
			return Voice != null;
		}

		public bool IsVoicePlaying()
		{
			if (Voice == null)
				return false;

			return Voice.IsPlaying;
		}
	}
}
