/*
 * Drives a stationary enemy with a cannon whose cannonball is launched once as a physics body. On
 * load it counts the enemy for the level and reads the gun, ammo and body skeletons from the
 * internal options. When fire is allowed it detaches gun and cannonball into the layer, hides the
 * ball, pins it with a fixed joint and prepares the gun's first skeleton animation. Gun animation
 * events play sounds and release the cannonball; body animation events set a fire flag and play
 * the attack sound. Each frame the enemy faces the player unless defeated, and the
 * StaticEnemyWithGunController advances.
 */
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Adapters;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Components.Physics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Physics.Portable;

using System;
using System.Collections.Generic;
using System.Linq;
using StandartBehaviors;
using RenriNex.Objects;

namespace StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun
{
	public class StaticEnemyWithGunBehavior : EnemyBehaviorBase<StaticEnemyWithGunBehaviorSharedOptions, StaticEnemyWithGunBehaviorInternalOptions>, IBehaviorAnimationContainer
	{
		/// <summary>
		/// Latches on the first release, so the cannonball is launched at most once per enemy.
		/// </summary>
		public bool Fired = false;
		public bool AttackFired;
        public Skeleton Gun;
        public Skeleton EnemySkeleton;
        public VisualObject Cannonball;
        public BranoniaFixedJoint CannonballJoint;
        /// <summary>
        /// Absolute position of the cannonball, recorded right after it is moved into the layer.
        /// </summary>
        public Vector CannonballPosition;
		private StaticEnemyWithGunController _controller;
		public SkeletonAnimation GunFire;
		public bool FireEventFired;
		public StaticEnemyWithGunGunOptions GunOptions;
		public StaticEnemyWithGunSkeletonOptions SkeletonOptions;
        
		public StaticEnemyWithGunBehavior()
		{
			
		}

		public void ExtractChild(VisualObject child)
        {
			var nativeScale = child.Transform.Scale;
			Sender.RemoveObject(child);
			child.Transform.Scale = Sender.Transform.Scale * nativeScale;
        	Sender.GetLayer().AddObject(child);
        }

		public override void OnLoad(LoadArgs e)
		{
			StandartBehaviors.Strongmen.SharedData.LevelPiratesCount++;
			Gun = Options.InternalOptions.Gun;
			Gun.SetSetupSlotsToStartapPose(true);
			Gun.SetStaticBounds(true);
			Cannonball = Options.InternalOptions.Ammo;
			EnemySkeleton = Options.InternalOptions.Skeleton;
			EnemySkeleton.SetSetupSlotsToStartapPose(true);
			EnemySkeleton.SetStaticBounds(true);
			GunOptions = Gun.NativeDataModel as StaticEnemyWithGunGunOptions;
            SkeletonOptions = EnemySkeleton.NativeDataModel as StaticEnemyWithGunSkeletonOptions;

			// Disabling fire hides and drops both gun and cannonball, so the detach-and-pin block
			// below is skipped.
			if(!Options.AllowFire)
			{
				Cannonball.Visible = false;
				Gun.Visible = false;
				Cannonball = null;
				Gun = null;
			}
			
			if(Gun != null && Cannonball != null)
			{
				ExtractChild(Gun);
				ExtractChild(Cannonball);
				Cannonball.Visible = false;

				CannonballPosition = Cannonball.AbsolutePosition;

                Fixture fixture = Cannonball.AddCircleFixture("cannonballFixture", Vector.Empty, 30, ObjectCategory.Player, ObjectCategory.None);
                fixture.Bonce = 0.5f;
                Cannonball.CreateCollider();
                CannonballJoint = Cannonball.PhisicalBody.AddFixedJoint(100000);
                CannonballJoint.SetPosition(Cannonball.AbsolutePosition);

                // Takes the first skeleton animation on the gun, clears Circled and moves its time
                // to 0.001.
                GunFire = Gun.Components.OfType<SkeletonAnimation>().FirstOrDefault();
				GunFire.Circled = false;
				GunFire.AnimationSetTime(0.001f);

				// The gun handler is attached only when both gun and cannonball exist; the body
				// skeleton handler below is attached in every case.
				Gun.AnimationEventFired += new EventHandler<AnimationEventArgs>(AnimationGunEventFired);
            }
			EnemySkeleton.AnimationEventFired += new EventHandler<AnimationEventArgs>(AnimationEventFired);
			_controller = new StaticEnemyWithGunController(this);
			_controller.SetState<StaticEnemyWithGunStateIdle>(0);
			_controller.Update();
		}

		private void AnimationGunEventFired(object sender, AnimationEventArgs e)
		{
			switch (e.EventName)
			{
				case "attack":
					AttackFired = true;
				break;
				case "sound_fire":
					// "sound_fire" plays the gun sound and also sets AttackFired, as "attack"
					// does.
					_controller.SoundController.PlaySound(Options.InternalOptions.SoundSourceGunFire, false);
					AttackFired = true;
				break;
				case "fire":
					FireEventFired = true;
					// Launch: show the ball, remove the joint that pinned it, then set its
					// velocity by the sign of ScaleX, so a negative ScaleX gives (10, 3) and any
					// other gives (-10, 3).
					if(FireEventFired && !Fired)
					{
						Fired = true;
						Cannonball.Visible = true;
						CannonballJoint.Remove();
						if(Sender.ScaleX < 0)
							Cannonball.PhisicalBody.LinearVelocity = new Vector(10, 3);
						else
							Cannonball.PhisicalBody.LinearVelocity = new Vector(-10, 3);
						
						Cannonball.PhisicalBody.OnCollision += (a, b, contact) =>
						{
							// Finds which of the two sides is the cannonball by its fixture name
							// and sets that side's collision group to 0. It raises a player damage
							// event when the other side is in the Player category, and returns
							// true for every contact.
							var fx = a.UserData as Fixture;
							var sensor = fx != null && fx.Name == "cannonballFixture" ? a : b;
							var other = sensor == a ? b : a;
							sensor.CollisionGroup = 0;
							
							if(other.GetObjectCategory() == ObjectCategory.Player)
							{
								this.Scene.BehaviorEventsManager.RiseEvent<EventDataPlayerDamageContact>(new EventDataPlayerDamageContact());
								
							}
							
							return true;
						};
					}
				break;
			}
		}

		public void PlayRandomSound(SoundComponent[] sound)
        {
			// Picks an index with MathF.Random over 0 to Length - 1 and plays that entry;
			// PlaySound skips a null one.
			int i = MathF.Random(0, sound.Length - 1);
			PlaySound(sound[i]);
        }
        public void PlaySound(SoundComponent sound)
        {
			if(sound != null)
				sound.Play(false);
        }

        private void AnimationEventFired(object sender, AnimationEventArgs e)
        {
			switch (e.EventName)
            {
                case "fire":
                    FireEventFired = true;
                break;
                case "attack":
					_controller.SoundController.PlaySound(Options.InternalOptions.SoundSourceAttack, false);
                break;
            }
        }

        public override void HandleDamage()
		{
			// Guarded so hits after defeat neither count another kill nor raise a second defeat
			// event.
			if(_controller.CurrentState is StaticEnemyWithGunStateDefeat) return;

			SharedData.PiratesKilled++;
			SharedData.LevelPiratesKilled++;
			this.Scene.BehaviorEventsManager.RiseEvent<EventDataEnemyDefeat>(EventDataEnemyDefeat.GetData(this));
			_controller.SetState<StaticEnemyWithGunStateDefeat>(0f);
		}

		public override void OnUpdateFrame()
		{
			if (_controller.CurrentState == null)
			{
				_controller.SetState<StaticEnemyWithGunStateIdle>(0f);
			}
            if (!(_controller.CurrentState is StaticEnemyWithGunStateDefeat))
				LookAtPlayer();

			_controller.Update();
		}

		/// <summary>
		/// Looks the animation up by name on the body skeleton.
		/// </summary>
		public BasicAnimation FindAnimation(string name)
        {
			return EnemySkeleton.FindComponent<BasicAnimation>(name);
        }
	}
}
