/*
 * Types out the current message by filling an alpha map that holds four entries per character, one
 * entry per TextDuration seconds. Entering starts the typing sound and voice, lays out the new
 * text and sets Talk, and leaving stops the typing sound. Once every entry is shown it goes idle.
 * In cut-scene mode it first waits for the voice to end.
 */
using RenriNex.Objects.Behaviors.States;
using RenriNex.Utilities;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Entities;

namespace Ivan.Gui
{
	/// <summary>
	/// Состояние показа текста.
	/// </summary>
	public class CatShowTextBehaviorState : CatBehaviorState
	{
		int _symbolIndex;
		float _time;

		/// <summary>
		/// Конструктор.
		/// </summary>
		public CatShowTextBehaviorState()
		{
		}

		public override void StateDeactivated()
		{
			base.StateDeactivated();
			Controller.Behavior.StopTextSound();
		}

		public override void StateActivated()
		{
			base.StateActivated();
			Controller.Behavior.PlayTextSound();
			Controller.PlayVoice();
			string text = Controller.MessageText ?? string.Empty;
			Controller.Behavior.UpdateTextValue(text);

			_symbolIndex = 0;
			Controller.Behavior.Talk = true;
			_time = 0;

			if (Controller.TextVelocity > 0.00000001f)
			{
				// The duration per entry is a quarter of one character's time. For example,
				// WriteVelocity 20 gives 0.05 / 4 = 0.0125 s, so 10 characters fill 40 entries in
				// 0.5 s.
				Controller.TextDuration = 1.0f / Controller.TextVelocity;
			}
			else
			{
				Controller.TextDuration = 0.001f;
			}

			Controller.TextDuration /= 4.0f;

			Controller.Behavior.UpdateTextObject( _symbolIndex );
		}

		public override void Update()
		{
			base.Update();

			TestDisappear();

			if (_symbolIndex < Controller.MessageText.Length*4)
			{
				if (_time > Controller.TextDuration)
				{
					// Several entries can be revealed in one frame, and leftover time carries
					// over; for example, _time 0.03 with 0.0125 reveals 2 entries and keeps 0.005.
					while (_time > Controller.TextDuration)
					{
						_symbolIndex++;
						_time -= Controller.TextDuration;
					}

					Controller.Behavior.UpdateTextObject( _symbolIndex );
				}
			}
			else
			{
				if (Controller.Behavior.Options.CutScenesMode)
				{
					if (!Controller.IsVoicePlaying())
					{
						Controller.Behavior.Talk = false;
						Controller.SetState<CatIdleBehaviorState>(0);


						// Calling the idle handler directly raises TextDisplayed and finishes the
						// async message without a tap.
						var state = this.Controller.CurrentState as CatIdleBehaviorState;
						if (state != null)
						{
							state.DownHandler();
						}
					}
				} else
				{
					Controller.Behavior.Talk = false;
					Controller.SetState<CatIdleBehaviorState>(0);
				}
			}

			_time += Controller.Time;
		}

		public override void DownHandler()
		{
			if (!Controller.Behavior.Options.CutScenesMode)
			{
				Controller.TextDuration = 0.001f;
			}
		}
	}
}
