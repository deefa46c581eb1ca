using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using OneDay;
using OneDay.Container;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Scenes;
using TorneVio;
using TorneVio.Scripting;
using WelveVo.Tests.App;
using Xunit;

namespace WelveVo.Tests.Games
{
    /// <summary>
    /// TorneVio's script functions as the registrator hands them to the engine, and OneDay's day rules.
    /// </summary>
    public class TorneVioAndOneDayTests
    {
        [Fact]
        public void TorneVioValidateScriptNameFindsTheScenesAction()
        {
            var kitchen = new GameScene {Name = "kitchen", Gui = new GuiScene {Name = "kitchen_gui"}};
            // ValidateScriptName matches against the ActionName of the played scene's bus events,
            // so only "ejectSandwich" is accepted.
            kitchen.EventBusData.Add(new BusEvent {ActionName = "ejectSandwich"});
            using (var app = new RunningApp(new ResourceFolder(), kitchen))
            {
                app.PlayScene("kitchen");
                // The running package handed itself to the executor the app's Game registered.
                var executor = app.SceneManager.Package.ScriptExecutors.OfType<TorneVioScripts>().Last();

                Assert.True(executor.ValidateScriptName("ejectSandwich"));
                Assert.False(executor.ValidateScriptName("ejectGarnish"));
            }
        }

        [Fact]
        public void OneDayBankruptcyEndsTheDay()
        {
            // Stat.Shared and OneDayData.Shared are process-wide, so reset first to start with the
            // default money and no failure message.
            Stat.Shared.Reset();
            var money = Stat.Shared.CurrentParams.Money;
            Assert.Equal("", OneDayData.Shared.GetFailedMessage());

            // Update applies deltas: taking away money + 100 leaves the balance at -100 whatever
            // the starting money was.
            Stat.Shared.Update(new StatParams { Money = -(money + 100) });

            Assert.True(Stat.Shared.IsFailed);
            Assert.Equal("Вы банкрот!", OneDayData.Shared.GetFailedMessage());
            // Adds the same amount back so later users of the shared Stat see the starting money
            // again.
            Stat.Shared.Update(new StatParams { Money = money + 100 });
        }

        [Fact]
        public void TheNextMagneticLabyrinthStartsWhereTheMagnetAlreadyIs()
        {
            var scene = new GameScene {Name = "magnet", Gui = new GuiScene {Name = "magnet_gui"}};
            var layer = scene.AddLayerSilent("main");
            foreach (var name in new[] {"magnet", "maze", "ball", "start", "end"})
            {
                layer.Objects.Add(new SpriteItem(layer, name) {Layer = layer});
            }
            // Two labyrinths, both starting with the magnet at the default bottom-left corner.
            Func<LabirinthVersionOptions> labirinth = () => new LabirinthVersionOptions
            {
                LabirinthPath = @"main\maze", BallPath = @"main\ball", PointStart = @"main\start", PointEnd = @"main\end",
                Graph = new GraphStructure {graph = new[] {new GraphSegmentOptions {EndPoint0 = @"main\start", EndPoint1 = @"main\end"}}},
                Snares = new SnaresList {Snares = new SnarePath[0]}
            };
            scene.Behavior = "TorneVio.MagneticLabirinthScene";
            // Both versions put the magnet at the same start, so starting version 1 asks the
            // magnet to move zero distance.
            scene.BehaviorOptions = new MagneticLabirinthShared
            {
                MagnetPath = @"main\magnet", MagnetMinX = 0, MagnetMaxX = 400, MagnetMinY = 300, MagnetMaxY = 0, BallSpeed = 100,
                labirinthVersions = new[] {labirinth(), labirinth()}
            };
            using (var app = new RunningApp(new ResourceFolder(), scene))
            {
                app.PlayScene("magnet");
                var executor = app.SceneManager.Package.ScriptExecutors.OfType<TorneVioScripts>().Last();
                executor.StartLabirinth(0);

                // Runs on another task so a hang in that zero-length move shows up as a timeout
                // instead of blocking the test runner.
                var next = Task.Run(() => executor.StartLabirinth(1));

                Assert.True(next.Wait(TimeSpan.FromSeconds(10)), "the game froze moving the magnet to where it is");
            }
        }
    }
}
