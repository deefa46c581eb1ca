/*
 * Drives a stationary enemy that may carry a throwable knife. On load it counts the enemy for the
 * level and reads its skeleton and knife from the internal options. It detaches the knife into the
 * layer as a hidden physics body pinned by a fixed joint, then starts an EnemyController in idle.
 * Each frame it turns the enemy toward the player unless defeated, then advances the controller.
 * Animation "fire" events raise a flag the states can read, and damage moves the enemy into defeat
 * once.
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
using StandartBehaviors;
using RenriNex.Objects;


namespace StandartBehaviors.Strongmen.Enemies.StaticEnemy
{
	public class StaticEnemyBehavior : EnemyBehaviorBase<StaticEnemyBehaviorSharedOptions, StaticEnemyBehaviorInternalOptions>, IBehaviorAnimationContainer
	{
		private EnemyController _controller;
        public VisualObject Knife;
		/// <summary>
		/// Only set here, by a "fire" event from the skeleton animation.
		/// </summary>
		public bool AnimationEventFire;
		public bool AllowFire = true;

		public float ScaleX;
		public float KnifeRotation;
		public Skeleton EnemySkeleton;
        public StaticEnemySkeletonOptions SkeletonOptions;
		public BranoniaFixedJoint KnifeJoint;

		public StaticEnemyBehavior()
		{
			
		}

		/// <summary>
		/// Moves a child out of this object into the same layer, multiplying its scale by the
		/// parent's so the parent's scaling is kept once the child no longer inherits it.
		/// </summary>
		public void ExtractChild(VisualObject child)
        {
			var nativeScale = child.Transform.Scale;
			Sender.RemoveObject(child);
			child.Transform.Scale = Sender.Transform.Scale * nativeScale;
        	Sender.GetLayer().AddObject(child);
        }
		
		public override void OnLoad(LoadArgs e)
		{
			StandartBehaviors.Strongmen.SharedData.LevelPiratesCount ++;
			EnemySkeleton = Options.InternalOptions.Skeleton;
			EnemySkeleton.SetSetupSlotsToStartapPose(true);
			EnemySkeleton.SetStaticBounds(true);
			Knife = Options.InternalOptions.Knife;
			SkeletonOptions = EnemySkeleton.NativeDataModel as StaticEnemySkeletonOptions;

			_controller = new EnemyController(this);

			ScaleX = MathF.Abs(Sender.ScaleX);
			// With fire disabled the knife is hidden and dropped, so the knife setup below is
			// skipped and the ready state never chooses firing.
			if (!Options.AllowFire)
			{
				if(Knife != null)
					Knife.Visible = false;
				
				Knife = null;
			}
			
			if(Knife != null)
			{
				ExtractChild(Knife);
				Knife.Visible = false;
                Fixture fixture = Knife.AddCircleFixture("knifeFixture", Vector.Empty, 30, ObjectCategory.Player, ObjectCategory.None);
                fixture.Bonce = 0.5f;
                Knife.CreateCollider();
                KnifeRotation = -Knife.Rotation;
                // The fixed joint holds the knife at its current absolute position, set on the
                // next line.
                KnifeJoint = Knife.PhisicalBody.AddFixedJoint(100000);
                KnifeJoint.SetPosition(Knife.AbsolutePosition);
			}

			// The enemy's own body is made non-dynamic with fixed rotation before its collider is
			// built.
			Sender.DynamicBody = false;
			Sender.FixedRotation = true;
			Sender.CreateCollider();
			if(EnemySkeleton != null)
				EnemySkeleton.AnimationEventFired += new EventHandler<AnimationEventArgs>(AnimationEventFired);
			// The first state is set and run once during load, so the enemy is already in idle
			// before its first frame.
			_controller.SetState<EnemyStateIdle>(0);
			_controller.Update();
			if(Options.AllowFire)
			{
				EnemySkeleton.SetSetupSlotsToStartapPose(true);
				OverrideRangedSensor = null;
			}
		}

		private void AnimationEventFired(object sender, AnimationEventArgs e)
        {
			switch (e.EventName)
            {
                case "fire":
					AnimationEventFire = true;
				break;
                case "attack":
                break;
            }
		}

		public override void HandleDamage()
		{
			// Guarded so hits after defeat neither count another kill nor raise a second defeat
			// event.
			if(_controller.CurrentState is EnemyStateDefeat) return;

			SharedData.PiratesKilled++;
			SharedData.LevelPiratesKilled++;
			this.Scene.BehaviorEventsManager.RiseEvent<EventDataEnemyDefeat>(EventDataEnemyDefeat.GetData(this));
			_controller.SetState<EnemyStateDefeat>(0f);
		}

		public override void OnUpdateFrame()
		{
			// Falls back to idle whenever no state is set, before the controller runs.
			if (_controller.CurrentState == null)
			{
				_controller.SetState<EnemyStateIdle>(0f);
			}
            if (!(_controller.CurrentState is EnemyStateDefeat))
				LookAtPlayer();

			_controller.Update();
		}

        /// <summary>
        /// Returns null when there is no skeleton, instead of searching.
        /// </summary>
        public BasicAnimation FindAnimation(string name)
        {
			if (EnemySkeleton == null)
				return null;

			return EnemySkeleton.FindComponent<BasicAnimation>(name);
        }
    }
}
