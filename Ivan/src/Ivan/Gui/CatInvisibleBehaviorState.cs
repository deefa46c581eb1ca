/*
 * Resting state while no message is set. Entering it snaps the character to the hidden Y, stops
 * any voice and finishes a pending asynchronous message. Each update then waits for message text
 * to appear and starts the appear state.
 */
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Utilities;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scripting;

namespace Ivan.Gui
{
	/// <summary>
	/// Состояние невидимый.
	/// </summary>
	public  class CatInvisibleBehaviorState : CatBehaviorState
	{
		/// <summary>
		/// Конструктор.
		/// </summary>
		public CatInvisibleBehaviorState()
		{
		}

		public override void StateActivated()
		{
			base.StateActivated();

			Controller.Behavior.Sender.PositionY = Controller.PositionInvisisbleY;
			Controller.Behavior.Sender.ImmediateRiseTransformChanged();

			Controller.StopVoice();

			if (Controller.AsyncMessage != null)
			{
				Controller.AsyncMessage.Finish();
				Controller.AsyncMessage = null;
			}
		}

		public override void Update()
		{
			base.Update();
			TestAppear();
		}
	}
}
