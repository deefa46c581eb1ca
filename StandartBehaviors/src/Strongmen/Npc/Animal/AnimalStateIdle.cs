/*
 * Idle state that stops horizontal motion and shows the run skeleton's first frame.
 */
using RenriNex;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Components.Physics;

namespace StandartBehaviors.Strongmen.Npc.Animal
{
	public class AnimalStateIdle : AnimalState
	{
		public AnimalStateIdle()
		{
			
		}

		public override void StateActivated()
		{
			if (Controller.Run != null)
			{
				// Runs once on activation, so the pose switches to the run skeleton's first frame.
				Controller.Run.ApplyFrame(0, true);
			}
		}

		public override void AfterUpdate()
		{
			// Set after every update, so only X is held at zero. Y stays with physics.
			Controller.Behavior.Sender.PhisicalBody.LinearVelocityX = 0;
		}
	}
}
