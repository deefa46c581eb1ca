using System.Linq;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Resources;
using RenriNex.Platform;
using RenriNex.Platform.Input;
using StandartBehaviors.Strongmen;
using StandartBehaviors.Strongmen.Player;
using Xunit;

namespace WelveVo.Tests.Games
{
    /// <summary>
    /// 026's runner player, loaded through the engine on a prefab built in code.
    /// </summary>
    public class StrongmenPlayerTests
    {
        private static readonly string[] Animations = { "idle", "run", "fly_up", "fly_down", "attack", "attack2", "attack_fly", "damage", "fly_damage", "defeat", "fly_attack2" };

        internal static Prefab AddPlayer(GameLevel level, bool motile = false)
        {
            PlatformFacade.Factory = HostSpine.Factory(Animations);
            PlatformFacade.ResourceBundle = HostSpine.Bundle();
            var player = level.AddPrefab("hero", "StandartBehaviors.Strongmen.PlayerArcadeBehavior");
            var skeleton = new Skeleton();
            player.AddObject(skeleton);
            skeleton.SkeletonResource = new ResourceSkeletonAnimation { ResourceFile = "hero", FilesName = "hero" };
            skeleton.NativeDataModel = new PlayerArcadeBehaviorOptions
            {
                AnimationNameIdle = "idle", AnimationNameRun = "run", AnimationNameFlyUp = "fly_up", AnimationNameFlyDown = "fly_down",
                AnimationNameAttack = "attack", AnimationNameAttackAlternative = "attack2", AnimationNameAttackFly = "attack_fly",
                AnimationNameDamage = "damage", AnimationNameFlyDamage = "fly_damage", AnimationNameDefeat = "defeat",
                AnimationNameFlyAttackAltarnative = "fly_attack2"
            };
            skeleton.LoadAssets(level.Context.SceneManager.Content);
            var options = GameLevel.InternalOptions<PlayerArcadeBehaviorInternalOptions>(player);
            options.AnimationsContatainerObject = skeleton;
            options.FixtureRadius = 40f;
            options.RunVelocity = 5f;
            options.SensorReceiveDamageRadius = 50f;
            options.AllowAttack = true;
            // Motile: the runner is steered by the keyboard or gamepad instead of running by itself.
            options.Motile = motile;
            level.Load(player);
            return player;
        }

        [Fact]
        public void EnemyHitTakesALife()
        {
            using (var level = new GameLevel("forest1"))
            {
                var player = AddPlayer(level);
                var behavior = (PlayerArcadeBehavior)player.BehaviorInstance;
                var health = behavior.EventDataPlayerHealth.Health;
                var options = GameLevel.InternalOptions<PlayerArcadeBehaviorInternalOptions>(player);

                // What a static or running enemy raises when its blow lands.
                level.Scene.BehaviorEventsManager.RiseEvent(new EventDataEnemyAttack { AttackPositions = new[] { behavior.AbsolutePosition + options.SensorsOffset } });

                Assert.Equal(health - Constants.HealthIncrement, behavior.EventDataPlayerHealth.Health);
            }
        }

        [Fact]
        public void RunnerPlayerTakesInputAndChangesState()
        {
            using (var level = new GameLevel("forest1"))
            {
                // A desktop host: a mouse with no button down, and the keyboard.
                PlatformFacade.Mouse = HostDouble.Create<IMouse>((name, args) => null);
                var player = AddPlayer(level, true);
                var options = GameLevel.InternalOptions<PlayerArcadeBehaviorInternalOptions>(player);
                var behavior = (PlayerArcadeBehavior)player.BehaviorInstance;
                var skeleton = options.AnimationsContatainerObject;
                var update = new RenriNex.Objects.Models.Scenes.UpdateArgs { Time = 1 / 60f };

                // No ground under the runner: it falls.
                behavior.Update(update);
                behavior.Update(update);
                Assert.True(skeleton.FindComponent<SkeletonAnimation>("fly_down").Executing);
                Assert.False(skeleton.FindComponent<SkeletonAnimation>("attack_fly").Executing);

                level.Keyboard.Pressed.Add(KeyboardKeys.Q);
                behavior.Update(update);

                Assert.True(behavior.LeftTap);
                // The state changes at the end of the frame; its animation starts with the next frame.
                behavior.Update(update);
                Assert.True(skeleton.FindComponent<SkeletonAnimation>("attack_fly").Executing);
                Assert.False(skeleton.FindComponent<SkeletonAnimation>("fly_down").Executing);
            }
        }
    }
}
