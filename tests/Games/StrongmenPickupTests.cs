using System;
using System.Linq;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Platform;
using StandartBehaviors.Strongmen;
using Xunit;

namespace WelveVo.Tests.Games
{
    /// <summary>
    /// StandartBehaviors' pick-ups and level end in the level the app plays (GameLevel).
    /// </summary>
    public class StrongmenPickupTests
    {
        [Fact]
        public void TheRunnersBodyPicksUpTheCoinOnItsPathAndTheLevelEndScreenSavesTheScore()
        {
            using (var app = GameLevel.Play())
            {
                var scene = (GameScene) app.SceneManager.Scene;
                var hero = scene.FindObjectByName("hero");
                var score = scene.Gui.FindObjectByName("score");
                Assert.Equal(0f, SharedData.LevelCoinsCount);

                GameLevel.Until(app, () => SharedData.LevelCoinsCount == 1f);

                // Picked as the body reached the coin (x 300, sensor radius 32, body radius 40).
                Assert.InRange(hero.PhisicalBody.Position.x, 200f, 300f);
                Assert.Equal("1", ((TextItem) scene.Gui.FindObjectByName("coin_count")).Text);
                Assert.DoesNotContain(PlatformFacade.GameService.GetAchievements(), a => a.Id == "pirates");

                // The level ends: its score screen shows.
                app.Run(GameLevel.InUpdate(() => score.Visible = true));
                // It counts the level's coins up, then offers its buttons again.
                var coins = (TextItem) scene.Gui.FindObjectByName("score_coins");
                GameLevel.Until(app, () => coins.Text == "1" && scene.Gui.FindObjectByName("next").Visible);

                var package = app.SceneManager.Package;
                Assert.Equal(1, package.GetVariable("score_coins_pir5"));
                Assert.Equal(true, package.GetVariable("level_compleate_pir5"));
                // The last pirates level: its achievement and the money score, on the signed-in Play games service.
                GameLevel.Until(app, () => PlatformFacade.GameService.GetAchievements().Any(a => a.Id == "pirates"));
                Assert.Contains(PlatformFacade.GameService.GetScores(), s => s.Id == "total_money");
            }
        }

        [Fact]
        public void ALevelEndedWithNoCoinsCountsToZeroAndOffersItsButtons()
        {
            // Another level than pir5, whose end unlocks an achievement that the test above expects to find locked.
            using (var app = GameLevel.Play(name: "pir4"))
            {
                var scene = (GameScene) app.SceneManager.Scene;
                // The level ends before the runner reaches its coin.
                app.Run(GameLevel.InUpdate(() => scene.Gui.FindObjectByName("score").Visible = true));
                var coins = (TextItem) scene.Gui.FindObjectByName("score_coins");
                GameLevel.Until(app, () => coins.Text == "0" && scene.Gui.FindObjectByName("next").Visible);
            }
        }
    }
}
