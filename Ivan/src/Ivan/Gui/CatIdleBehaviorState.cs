/*
 * Holds a fully shown message until its text changes or is cleared. The text seen on entry is
 * remembered: null text sends the machine to disappear, and any other change restarts typing. A
 * tap raises the TextDisplayed event and finishes a pending asynchronous script message, clearing
 * it so it is finished only once.
 */
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Utilities;
using RenriNex.Objects.Models.Events;

namespace Ivan.Gui
{
	/// <summary>
	/// Состояние простоя.
	/// </summary>
	public class CatIdleBehaviorState : CatBehaviorState
	{
		string _text;

		/// <summary>
		/// Конструктор.
		/// </summary>
		public CatIdleBehaviorState()
		{
		}

		public override void StateActivated()
		{
			base.StateActivated();
			_text = Controller.MessageText;
		}

		public override void Update()
		{
			base.Update();

			if (TestDisappear())
				return;

			if (_text != Controller.MessageText)
			{
				Controller.SetState<CatShowTextBehaviorState>(0);
			}
		}

		public override void DownHandler()
		{
			if (Controller.Behavior.Options.InternalOptions.TextDisplayed != null)
			{
				Controller.Behavior.Options.InternalOptions.TextDisplayed.Rise(Controller.Behavior.Sender);
			}

			if (Controller.AsyncMessage != null)
			{
				Controller.AsyncMessage.Finish();
				Controller.AsyncMessage = null;
			}
		}
	}
}
