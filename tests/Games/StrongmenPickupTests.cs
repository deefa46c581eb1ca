using System.Linq;
using System.Threading;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;
using StandartBehaviors.Strongmen;
using StandartBehaviors.Strongmen.Gui;
using StandartBehaviors.Strongmen.PowerUps;
using Xunit;

namespace WelveVo.Tests.Games
{
    /// <summary>
    /// 026's pick-ups and level end, run through the engine on objects built in code.
    /// </summary>
    public class StrongmenPickupTests
    {
        internal static Prefab AddCoinsHud(GameLevel level)
        {
            var hud = level.AddPrefab("coins", "StandartBehaviors.Strongmen.Gui.GuiCoinsBehavior");
            var options = GameLevel.InternalOptions<GuiCoinsBehaviorInternalOptions>(hud);
            options.Text = new TextItem();
            options.Image = new SpriteItem();
            level.Load(hud);
            return hud;
        }

        internal static Prefab AddCoin(GameLevel level, string name)
        {
            var coin = level.AddPrefab(name, "StandartBehaviors.Strongmen.PowerUps.CoinBehavior");
            var look = new SpriteItem();
            coin.AddObject(look);
            look.NativeDataModel = new BasicPowerUpAnimationOptions
            {
                AnimationNameIdle = "idle",
                AnimationNameActivated = "activated",
                AnimationNameDeactivated = "deactivated"
            };
            look.AddComponent<ScaleAnimation>("idle");
            look.AddComponent<ScaleAnimation>("activated");
            look.AddComponent<ScaleAnimation>("deactivated");
            GameLevel.InternalOptions<CoinBehaviorInternalOptions>(coin).AnimationsContatainerObject = look;
            level.Load(coin);
            return coin;
        }

        internal static Prefab AddScoreScreen(GameLevel level)
        {
            var screen = level.AddPrefab("score", "StandartBehaviors.Strongmen.Gui.GuiScoreBehavior");
            var options = GameLevel.InternalOptions<GuiScoreBehaviorInternalOptions>(screen);
            options.Star0 = new SpriteItem();
            options.Star1 = new SpriteItem();
            options.Star2 = new SpriteItem();
            options.CoinText = new TextItem();
            options.Button1 = new SpriteItem();
            // The screen's items are the prefab's children, as the prefab scene places them.
            screen.AddObject(options.Star0);
            screen.AddObject(options.Star1);
            screen.AddObject(options.Star2);
            screen.AddObject(options.CoinText);
            screen.AddObject(options.Button1);
            level.Load(screen);
            return screen;
        }

        [Fact]
        public void CoinPickUpAddsToSharedDataAndTheLevelEndSavesIt()
        {
            using (var level = new GameLevel("forest1"))
            {
                var hud = AddCoinsHud(level);
                var coin = AddCoin(level, "coin");
                var behavior = (CoinBehavior)coin.BehaviorInstance;

                behavior.UpdateFrame();
                Assert.Equal(0f, SharedData.LevelCoinsCount);

                // The player's body enters the coin's sensor.
                coin.FindComponent<RenriNex.Objects.Models.Components.Physics.Sensor>("player_sensor").ForceActive = true;
                behavior.UpdateFrame();

                Assert.Equal(1f, SharedData.LevelCoinsCount);
                Assert.Equal("1", GameLevel.InternalOptions<GuiCoinsBehaviorInternalOptions>(hud).Text.Text);

                var screen = AddScoreScreen(level);
                var score = (GuiScoreBehavior)screen.BehaviorInstance;
                score.CalcScore();
                score.SaveScore();

                Assert.Equal(1, level.ReadSavedVariable("score_coins_forest1"));
                Assert.Equal(true, level.ReadSavedVariable("level_compleate_forest1"));
            }
        }

        [Fact]
        public void LevelEndScoreIsSavedAndUnlocksItsAchievementsThroughTheGameServiceFacade()
        {
            using (var level = new GameLevel("pir5"))
            {
                AddCoinsHud(level);
                for (int i = 0; i < 100; i++)
                    level.Scene.BehaviorEventsManager.RiseEvent(EventDataCoinPicked.Default);
                var screen = AddScoreScreen(level);
                var button = GameLevel.InternalOptions<GuiScoreBehaviorInternalOptions>(screen).Button1;
                ((GuiScoreBehavior)screen.BehaviorInstance).UpdateFrame();
                Assert.False(button.Visible);
                // Frames run until the counter and the stars have played and the buttons are back.
                for (int frame = 0; frame < 600 && !button.Visible; frame++)
                    level.Scene.Update(1 / 30f);
                Assert.True(button.Visible);
                Assert.Equal("100", GameLevel.InternalOptions<GuiScoreBehaviorInternalOptions>(screen).CoinText.Text);
                Assert.Equal(100, level.ReadSavedVariable("score_coins_pir5"));
                Assert.Equal(3, level.ReadSavedVariable("score_stars_pir5"));
                Assert.Equal("pir5", level.ReadSavedVariable("current_level_compleate"));
                // The last level of the pirates chapter and a full coin score.
                Assert.Contains("pirates", level.GameService.Unlocked);
                Assert.Contains("perfect", level.GameService.Unlocked);
                Assert.Equal(100L, level.GameService.Scores["total_money"]);
                // The facade keeps the unlocks locally first, for the next sign-in.
                Assert.True(System.IO.File.Exists(System.IO.Path.Combine(level.Folder, "_gameServiceCacheFile")));
            }
        }
    }
}
