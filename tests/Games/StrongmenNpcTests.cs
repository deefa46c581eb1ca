using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;
using StandartBehaviors.Strongmen.Npc.Bird;
using StandartBehaviors.Strongmen.Npc.Roma;
using StandartBehaviors.Strongmen.Player;
using Xunit;

namespace WelveVo.Tests.Games
{
    /// <summary>
    /// StandartBehaviors' non-player characters in the level the app plays (GameLevel): the bird on the
    /// runner's path and Roma, who replays a recorded run behind the runner.
    /// </summary>
    public class StrongmenNpcTests
    {
        [Fact]
        public void ABirdOnTheRunnersPathFliesOffAsTheRunnerComes()
        {
            using (var app = GameLevel.Play((layer, image) =>
            {
                var bird = GameLevel.Prefab(layer, "bird", "StandartBehaviors.Strongmen.Npc.BirdBehavior", new BirdBehaviorSharedOptions(), 600, 0);
                var look = GameLevel.Sprite(layer, bird, "bird_look", image, 0, 0);
                look.NativeDataModel = new BirdOptions {AnimationNameEat = "eat", AnimationNameStartFly = "start_fly", AnimationNameFly = "fly"};
                GameLevel.Animate(look, "eat", "fly");
                GameLevel.Options<BirdBehaviorInternalOptions>(bird).BirdObject = look;
            }))
            {
                var bird = app.SceneManager.Scene.FindObjectByName("bird");
                var hero = app.SceneManager.Scene.FindObjectByName("hero");

                // It eats in place until the runner comes within its sensor's 200 units.
                GameLevel.Until(app, () => bird.AbsolutePosition.x > 600);
                Assert.InRange(hero.AbsolutePosition.x, 300f, 600f);
            }
        }

        [Fact]
        public void RomaReplaysARecordingThatStartsAfterZeroAndGivesTheRunnerItsTimeout()
        {
            using (var app = GameLevel.Play((layer, image) =>
            {
                var roma = GameLevel.Prefab(layer, "roma", "StandartBehaviors.Strongmen.Npc.RomaBehavior", new RomaBehaviorSharedOptions(), -600, -100);
                var look = GameLevel.Sprite(layer, roma, "roma_look", image, 0, 0);
                look.NativeDataModel = new RomaOptions {AnimationNameRun = "run", AnimationNameFlyUp = "fly_up", AnimationNameFlyDown = "fly_down", AnimationNameIdle = "idle"};
                GameLevel.Animate(look, "run", "fly_up", "fly_down", "idle");
                // The recorded run: its first sample a tenth of a second in, on the ground.
                var route = GameLevel.Add(layer, roma, new Spline {Name = "roma_route"}, 0, 0);
                route.MetaData = new ObjectsMetaDataPlayerPositionData
                {
                    Value = new[]
                    {
                        new PlayerPositionData {Position = new Vector(-600, -100, 0), Time = 0.1f},
                        new PlayerPositionData {Position = new Vector(-400, -100, 0), Time = 10.1f}
                    }
                };
                var options = (RomaBehaviorSharedOptions) roma.BehaviorOptions;
                options.Path = route;
                options.InternalOptions.AnimationContainer = look;
                options.InternalOptions.SlowDistance = 2000;
                options.InternalOptions.FastDistance = 100;
                options.InternalOptions.SlowVelocityK = options.InternalOptions.VelocityK = options.InternalOptions.FastVelocityK = 1;
                // The runner starts 600 units ahead, beyond this distance: it has 5 s to get away.
                options.InternalOptions.TimeoutDistance = 300;
                options.InternalOptions.Timeout = 5;
            }))
            {
                var roma = app.SceneManager.Scene.FindObjectByName("roma");
                var player = (PlayerArcadeBehavior) app.SceneManager.Scene.FindObjectByName("hero").BehaviorInstance;

                // The runner lands and runs instead of losing at once, and Roma follows the route.
                GameLevel.Until(app, () => player.PlayerSkeleton.FindComponent<SkeletonAnimation>("run").Executing);
                GameLevel.Until(app, () => roma.AbsolutePosition.x > -600);
            }
        }
    }
}
