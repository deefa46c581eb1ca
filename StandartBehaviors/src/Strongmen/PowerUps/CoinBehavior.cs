/*
 * Coin pickup that flies to the on-screen coin counter when picked and, while a magnet is active,
 * chases the player. On each frame OnUpdateFrame reads the magnet activation and deactivation
 * events, keeping the range in _range and the chase flag in _goAfterPlayer. When the player's
 * fixture is within range, it starts a 0.25 second move toward it whose completion forces the
 * sensor active.
 */
using RenriNex.Mathematics;

namespace StandartBehaviors.Strongmen.PowerUps
{
    public class CoinBehavior : BasicPowerUpBehavior<CoinBehaviorSharedOptions, CoinBehaviorInternalOptions>
	{
		protected override MoveToGuiConfiguration MoveToGuiConfiguration
		{
			get { return Strongmen.PowerUps.MoveToGuiConfiguration.Coin; }
		}

		protected override Vector ScreenPosition
		{
			get
			{
				// Uses the GUI coin position when the event returns data, otherwise the base class
				// position.
				var data = Scene.BehaviorEventsManager.ListenEvent<EventDataGuiCoinPosition>(this);
				if ( data != null )
				{
					return data.Position;
				}
				return base.ScreenPosition;
			}
		}

		public override void Picked()
		{
			base.Picked();
			Scene.BehaviorEventsManager.RiseEvent(EventDataCoinPicked.Default);
		}

		public override void MovedToGui()
		{
		}

		private bool _goAfterPlayer;
		private float _range;

		public override void OnUpdateFrame()
		{
			// Once the sensor is active, the coin stops reacting to magnet and player events.
			if ( Sensor.IsActive )
				return;

			var activated = Scene.BehaviorEventsManager.ListenEvent<EventDataMagnetActivated>(this);
			if ( activated != null )
			{
				_range = activated.Range;
				_goAfterPlayer = true;
			}

			var deactivated = Scene.BehaviorEventsManager.ListenEvent<EventDataMagnetDeactivated>(this);
			if ( deactivated != null )
			{
				_goAfterPlayer = false;
			}

			if ( _goAfterPlayer )
			{
				var playerData = Scene.BehaviorEventsManager.ListenEvent<EventDataPlayerChangePosition>(this);
				if ( playerData != null )
				{
					var playerPos = new Vector(playerData.PlayerFixturePositionX,
						playerData.PlayerFixturePositionY, playerData.PlayerFixturePositionZ);
					var diff = playerPos - Sender.AbsolutePosition;

					// A new move starts only when none is running, so the target is fixed at start
					// and not updated every frame.
					if ( diff.GetLength() < _range && !Sender.TranslateAnimation.Executing )
					{
						Sender.TranslateAnimation.SetTranslate(playerPos, 0.25f);
						Sender.TranslateAnimation.StartAsync().Callback = (b) => {Sensor.ForceActive = true;};
					}

					// Inside the player's fixture radius the move is cut short and pickup is
					// forced at once, without waiting for the move's callback.
					if ( diff.GetLength() < playerData.FixtureRadius )
					{
						Sender.TranslateAnimation.Stop();
						Sensor.ForceActive = true;
					}
				}
			}
		}
	}

	public class CoinBehaviorSharedOptions : BasicPowerUpSharedOptions<CoinBehaviorInternalOptions>
	{

	}

	public class CoinBehaviorInternalOptions : BasicPowerUpInternalOptions
	{

	}
}
