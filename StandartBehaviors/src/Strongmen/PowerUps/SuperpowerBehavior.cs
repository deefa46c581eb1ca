/*
 * Superpower power-up that, once it reaches its GUI slot, raises an activation event with
 * SpeedMultiply as its VelocityScale. It also starts a scene timer that raises the shared
 * deactivated event after Timeout.
 */
using RenriNex.Objects.Behaviors;

namespace StandartBehaviors.Strongmen.PowerUps
{
    public class SuperpowerBehavior : BasicPowerUpBehavior<SuperpowerBehaviorSharedOption, SuperpowerBehaviorInternalOption>
	{
		private readonly EventDataSuperpowerActivated _activated = new EventDataSuperpowerActivated();

		protected override MoveToGuiConfiguration MoveToGuiConfiguration
		{
			get { return Strongmen.PowerUps.MoveToGuiConfiguration.Power; }
		}

		public override void MovedToGui()
		{
			_activated.VelocityScale = Options.InternalOptions.SpeedMultiply;
			Scene.BehaviorEventsManager.RiseEvent(_activated);

			Timer.StartTimer(Sender.Scene, (a, ee) =>
				Scene.BehaviorEventsManager.RiseEvent(EventDataSuperpowerDeactivated.Default),
				Options.InternalOptions.Timeout);
		}
	}

	public class SuperpowerBehaviorSharedOption : BasicPowerUpSharedOptions<SuperpowerBehaviorInternalOption>
	{

	}

	public class SuperpowerBehaviorInternalOption : BasicPowerUpInternalOptions
	{
		/// <summary>
		/// Starts at 1.5, while the event's own VelocityScale default of 2 is overwritten by this
		/// value in every MovedToGui call.
		/// </summary>
		private float _speedMultiply = 1.5f;

		public float Timeout { get; set; }

		public float SpeedMultiply
		{
			get { return _speedMultiply; }
			set { _speedMultiply = value; }
		}
	}
}
