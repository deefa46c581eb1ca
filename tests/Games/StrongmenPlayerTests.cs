using System;
using System.IO;
using Android.Views;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Utilities;
using StandartBehaviors.Strongmen;
using StandartBehaviors.Strongmen.Enemies;
using StandartBehaviors.Strongmen.Player;
using Xunit;

namespace WelveVo.Tests.Games
{
    /// <summary>
    /// StandartBehaviors' runner in the level the app plays (GameLevel): its states over its skeleton's
    /// animations, steered by touch as on the device, an enemy's blow and a trap's.
    /// </summary>
    public class StrongmenPlayerTests
    {
        [Fact]
        public void FramesRunTheRunnersStatesOnItsSkeletonAndATapAttacks()
        {
            var log = new StringWriter();
            var engineLog = Log.Instance;
            var console = Console.Out;
            Console.SetOut(log);
            Log.Instance = new Log();
            Console.SetOut(console);
            try
            {
                using (var app = GameLevel.Play())
                {
                    var player = (PlayerArcadeBehavior) app.SceneManager.Scene.FindObjectByName("hero").BehaviorInstance;
                    Func<string, bool> plays = name => player.PlayerSkeleton.FindComponent<SkeletonAnimation>(name).Executing;

                    // Dropped above the ground, the runner falls, lands and runs.
                    GameLevel.Until(app, () => plays("fly_down"));
                    GameLevel.Until(app, () => plays("run"));

                    // A finger on the left half of the screen: the runner attacks, then runs on.
                    app.Touch(MotionEventActions.Down, 320, 400);
                    GameLevel.Until(app, () => plays("attack2"));
                    Assert.False(plays("run"));
                    app.Touch(MotionEventActions.Up, 320, 400);
                    GameLevel.Until(app, () => plays("run"));
                }
            }
            finally
            {
                Log.Instance = engineLog;
            }
            Assert.DoesNotContain("[Error]", log.ToString());
        }

        [Fact]
        public void AStepAtTheStartOfTheRunFiresAsTheRunnerRuns()
        {
            using (var app = GameLevel.Play())
            {
                var player = (PlayerArcadeBehavior) app.SceneManager.Scene.FindObjectByName("hero").BehaviorInstance;
                // The run's step is named at its first key, as the editor marks it.
                var run = player.PlayerSkeleton.FindComponent<SkeletonAnimation>("run");
                run.Frames.Add(new SkeletonAnimationFrame {Name = "shag_lev", Time = 0});
                run.InvlidateCustomEvents();
                var steps = 0;
                player.PlayerSkeleton.AnimationEventFired += (sender, e) => steps += e.EventName == "shag_lev" ? 1 : 0;

                GameLevel.Until(app, () => run.Executing);
                GameLevel.Until(app, () => steps > 0);
            }
        }

        [Fact]
        public void AnEnemyHitTakesALife()
        {
            using (var app = GameLevel.Play())
            {
                var player = (PlayerArcadeBehavior) app.SceneManager.Scene.FindObjectByName("hero").BehaviorInstance;
                var health = player.EventDataPlayerHealth.Health;

                // The runner reaches the pirate, whose sensors meet its body: the pirate strikes.
                GameLevel.Until(app, () => player.EventDataPlayerHealth.Health < health);

                Assert.Equal(health - Constants.HealthIncrement, player.EventDataPlayerHealth.Health);
            }
        }

        [Fact]
        public void ATrapStrikesAgainEveryPeriodWhileTheRunnerStaysInIt()
        {
            // A trap where the runner lands, striking every quarter second while it is touched.
            using (var app = GameLevel.Play((layer, image) =>
            {
                var trap = GameLevel.Prefab(layer, "trap", "StandartBehaviors.Strongmen.SimpleTrapBehavior", new SimpleTrapBehaviorSharedOptions(), 0, -60);
                var options = GameLevel.Options<SimpleTrapBehaviorInternalOptions>(trap);
                options.SizeX = 200;
                options.SizeY = 60;
                options.DamagePeriod = 0.25f;
            }))
            {
                var player = (PlayerArcadeBehavior) app.SceneManager.Scene.FindObjectByName("hero").BehaviorInstance;
                var hits = new DamageContacts();
                app.SceneManager.Scene.BehaviorEventsManager.AddEventListener(hits);

                // The first strike takes the runner's only life; it lies in the trap, which strikes on.
                GameLevel.Until(app, () => hits.Count == 1);
                Assert.Equal(0f, player.EventDataPlayerHealth.Health);
                app.Frames(120);

                // Two seconds at 60 frames a second: a strike every 16 frames.
                Assert.InRange(hits.Count, 7, 9);
            }
        }

        /// <summary>Counts the damage contacts raised in the scene, heard as the runner hears them.</summary>
        private sealed class DamageContacts : IBehaviorEventListener<EventDataPlayerDamageContact>
        {
            public int Count;

            public void EventRised(BehaviorEventArgs<EventDataPlayerDamageContact> data)
            {
                Count++;
            }
        }
    }
}
