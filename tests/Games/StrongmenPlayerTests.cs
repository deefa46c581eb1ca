using System;
using System.IO;
using Android.Views;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Utilities;
using StandartBehaviors.Strongmen;
using StandartBehaviors.Strongmen.Player;
using Xunit;

namespace WelveVo.Tests.Games
{
    /// <summary>
    /// StandartBehaviors' runner in the level the app plays (GameLevel): its states over its skeleton's
    /// animations, steered by touch as on the device, and an enemy's blow.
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
    }
}
