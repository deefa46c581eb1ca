/*
 * Drives a circle-shaped physical enemy that stands idle until its ranged sensor is active. It
 * then plays a get-ready animation and runs in negative X. When the player comes within
 * AttackRadius it raises a circular attack event, and it does this once. States live in a
 * RunningEnemyController; OnUpdateFrame picks the state each frame and finishes with
 * Controller.Update. Damage moves the enemy into the defeat state, after which a frame only
 * updates the controller. SharedData level counters rise on load and on the first defeat.
 */
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects;

namespace StandartBehaviors.Strongmen.Enemies.RunningEnemy
{
    public class RunningEnemyBehavior : PhysicalCirleEnemyBehaviorBase<RunningEnemyBehaviorSharedOptions, RunningEnemyBehaviorInternalOptions>, IBehaviorAnimationContainer
    {
        /// <summary>
        /// Skeleton native data cast with "as", so it is null if the native data is another type;
        /// the controller constructor reads animation names from it, so it must be assigned before
        /// the controller is built.
        /// </summary>
        public RunningEnemyOptions EnemyOptions;

        public RunningEnemyController Controller;

        public override void OnLoad(LoadArgs e)
        {
            // Each loaded instance adds one to the level total; HandleDamage adds the matching
            // kill.
            SharedData.LevelPiratesCount++;
            base.OnLoad(e);
            EnemyOptions = Options.InternalOptions.EnemySkeleton.NativeDataModel as RunningEnemyOptions;

            // Must follow the EnemyOptions assignment, since the controller constructor reads
            // Behavior.EnemyOptions.
            Controller = new RunningEnemyController(this);
            Controller.SetState<RunningEnemyStateIdle>();
            // Runs one controller update at load, before any frame update.
            Controller.Update();
        }

        public override void HandleDamage()
        {
            // Makes damage idempotent: hits after defeat neither restart the state nor count the
            // kill twice.
            if (Controller.CurrentState is RunningEnemyStateDefeat)
            {
                return;
            }
            Sender.PhisicalBody.LinearVelocityX = 0;
            Controller.SetState<RunningEnemyStateDefeat>();
            SharedData.PiratesKilled++;
            SharedData.LevelPiratesKilled++;
        }

        public override void OnUpdateFrame()
        {
            // Falls back to idle if no state has been set.
            if (Controller.CurrentState == null)
            {
                Controller.SetState<RunningEnemyStateIdle>();
            }
            // A defeated enemy skips sensor, movement and attack logic; only the controller keeps
            // updating.
            if (Controller.CurrentState is RunningEnemyStateDefeat)
            {
                Controller.Update();
                return;
            }
            // Transitions: Idle goes to GetReady, and GetReady goes to Run once its non-looping
            // animation ends. Losing the sensor sends any non-defeat state, Run included, back to
            // Idle.
            if (IsRangedSensorActive)
            {
                if (Controller.CurrentState is RunningEnemyStateIdle)
                {
                    Controller.SetState<RunningEnemyStateGetReady>();
                }
                else if (Controller.CurrentState is RunningEnemyStateGetReady)
                {
                    if (!(Controller.CurrentState as RunningEnemyStateGetReady).IsAnimationExecuting())
                    {
                        Controller.SetState<RunningEnemyStateRun>();
                    }
                }
            }
            else
            {
                Controller.SetState<RunningEnemyStateIdle>();
            }

            if (Controller.CurrentState is RunningEnemyStateRun)
            {
                // Velocity is reapplied every running frame and always points to negative X:
                // RunVelocity 5 gives -5, whatever side the player is on.
                Sender.PhisicalBody.LinearVelocityX = -Options.InternalOptions.RunVelocity;
                Controller.SetState<RunningEnemyStateRun>();

                // When no player-position event is returned, the attack check is skipped for this
                // frame.
                var playerDestination = Sender.Scene.BehaviorEventsManager.ListenEvent<EventDataPlayerChangePosition>(this);
                if (playerDestination != null)
                {
                    var playerPosition = new Vector(playerDestination.PlayerPositionX, playerDestination.PlayerPositionY, playerDestination.PlayerPositionZ);
                    // Example: AttackRadius 2 with the player 1.5 units from the enemy's absolute
                    // position raises the attack event.
                    if (Options.InternalOptions.AttackRadius >= (playerPosition - Sender.AbsolutePosition).GetLength())
                    {
                        Scene.BehaviorEventsManager.RiseEvent<EventDataEnemyCirlceAttack>(new EventDataEnemyCirlceAttack()
                        {
                            Center = Sender.PhisicalBody.Position,
                            Radius = Options.InternalOptions.AttackRadius
                        });
                        // Zeroing the option after the event is built limits attacks to one: later
                        // checks need a distance of 0. The event already carries the old radius.
                        Options.InternalOptions.AttackRadius = 0;
                    }
                }
                // Step particles are driven only while running; the defeat state stops them
                // through StopSteps.
                ProcessSteps();
            }
            Controller.Update();
        }

        /// <summary>
        /// Looks up a named animation component on the enemy skeleton, for
        /// IBehaviorAnimationContainer.
        /// </summary>
        public BasicAnimation FindAnimation(string name)
        {
            return Options.InternalOptions.EnemySkeleton.FindComponent<BasicAnimation>(name);
        }

        /// <summary>
        /// Silences the step emitters; does nothing when no particle dummy is set.
        /// </summary>
        public void StopSteps()
        {
            var step = Options.InternalOptions.ParticlesSytemSteps;
            if (step != null)
            {
                step.StopChildsEmitters();
            }
        }

        /// <summary>
        /// Step emitters run only while the enemy is on the ground and not defeated, and stop
        /// otherwise, for example while airborne.
        /// </summary>
        public void ProcessSteps()
        {
            var step = Options.InternalOptions.ParticlesSytemSteps;
            if (step != null)
            {
                if (IsOnGround && !(Controller.CurrentState is RunningEnemyStateDefeat))
                {
                    step.ExecuteChildsEmitters();
                }
                else
                {
                    step.StopChildsEmitters();
                }
            }
        }
    }
}
