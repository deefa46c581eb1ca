/*
 * Health pickup built as a dynamic physics body held by a fixed joint; once picked, it follows the
 * player until health drops back to the starting level. OnLoad makes the body and its fixture, and
 * AfterLoad pins the joint at the spawn point and saves its depth. Picked plays a scale animation,
 * raises the health-picked event and registers a HealthUpdater with the scene. The updater calls
 * Update on every frame, which drags the joint beside the player and unregisters the updater once
 * health is at the start value.
 */
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Physics.Portable;

namespace StandartBehaviors.Strongmen.PowerUps
{
    public class HealthBehavior : BasicPowerUpBehavior<HealthBehaviorSharedOptions, HealthBehaviorInternalOptions>
	{
		private float _z;
		private BranoniaFixedJoint _joint;
		private RenriNex.Objects.Models.Components.Physics.Fixture _fixture;
		private HealthUpdater _updater;

		protected override MoveToGuiConfiguration MoveToGuiConfiguration
		{
			get { return Strongmen.PowerUps.MoveToGuiConfiguration.Health; }
		}

		protected override Vector ScreenPosition
		{
			get
			{
				var data = Scene.BehaviorEventsManager.ListenEvent<EventDataGuiLivesPosition>(this);
				if ( data != null )
				{
					return data.Position;
				}
				return base.ScreenPosition;
			}
		}

		protected override void OnLoad()
		{
			base.OnLoad();
			Sender.DynamicBody = true;
			Sender.FixedRotation = true;

			// The body fixture uses the Player category.
			_fixture = Sender.AddRombFixture("_body", Vector.Empty, 5, ObjectCategory.Player);
		}

		protected override void AfterLoad()
		{
			base.AfterLoad();
			_joint = Sender.PhisicalBody.AddFixedJoint(100);
			_joint.SetPosition(Sender.AbsolutePosition);
			_z = Sender.AbsolutePosition.z;
		}

		/// <summary>
		/// Refuses pickup when the player's health is above 0.99, that is, full; when there is no
		/// health data, pickup is allowed.
		/// </summary>
		public override bool AllowPick()
		{
			var health = Package.CurrentScene.BehaviorEventsManager.ListenEvent<EventDataPlayerHealth>(this);
			if ( health != null && health.Health > 0.99f )
				return false;
			return true;
		}

		public override void Picked()
		{
			Sender.ScaleAnimation.SetScale(new Vector(Options.InternalOptions.PickedScale,
				Options.InternalOptions.PickedScale, 1),
				0.25f);
			Sender.ScaleAnimation.Start();
			Scene.BehaviorEventsManager.RiseEvent(EventDataHealthPicked.Default);

			Scene.AddUpdateObject(_updater = new HealthUpdater(this));
		}

		public void Update(float time)
		{
            DoIdle();

			var playerPosition = Scene.BehaviorEventsManager.ListenEvent<EventDataPlayerChangePosition>(this);
			if ( playerPosition != null && _joint != null )
			{
				// The joint target sits 100 above the player's fixture in y and 100 off in x: +100
				// when Reverse is set, -100 otherwise. Depth stays at the z saved in AfterLoad.
				_joint.SetPosition(new Vector(
					playerPosition.PlayerFixturePositionX + ( playerPosition.Reverse ? 100 : -100 ),
					playerPosition.PlayerFixturePositionY + 100,
					_z));
			}

			var health = Package.CurrentScene.BehaviorEventsManager.ListenEvent<EventDataPlayerHealth>(this);
			// With StartHealth 0.5 the threshold is 0.51. The non-null check on _updater and
			// clearing it afterwards make this removal and deactivation happen only once.
			if ( health != null && health.Health < Constants.StartHealth + 0.01f && _updater != null )
			{
				Scene.RemoveUpdateObject(_updater);
				_updater = null;

				StartDeactivated();
			}
		}
	}

	/// <summary>
	/// Scene update hook that forwards each frame to HealthBehavior.Update before the base update
	/// runs.
	/// </summary>
	public class HealthUpdater : BasicObject
	{
		private readonly HealthBehavior _behavior;

		public HealthUpdater(HealthBehavior behavior)
		{
			_behavior = behavior;
		}

		public override void Update(float time)
		{
			_behavior.Update(time);
			base.Update(time);
		}

		public override DataPackage Package { get { return null; } }
	}

	public class HealthBehaviorSharedOptions : BasicPowerUpSharedOptions<HealthBehaviorInternalOptions>
	{

	}

	public class HealthBehaviorInternalOptions : BasicPowerUpInternalOptions
	{
		public float PickedScale { get; set; }
	}
}
