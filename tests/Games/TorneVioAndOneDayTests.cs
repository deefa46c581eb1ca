using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.Views;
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
    /// TorneVio's script functions and behaviours as the registrator hands them to the engine, and OneDay's day rules.
    /// </summary>
    public class TorneVioAndOneDayTests
    {
        [Fact]
        public void TorneVioValidateScriptNameFindsTheScenesAction()
        {
            var kitchen = new GameScene {Name = "kitchen", Gui = new GuiScene {Name = "kitchen_gui"}};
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
            Stat.Shared.Reset();
            var money = Stat.Shared.CurrentParams.Money;
            Assert.Equal("", OneDayData.Shared.GetFailedMessage());

            Stat.Shared.Update(new StatParams { Money = -(money + 100) });

            Assert.True(Stat.Shared.IsFailed);
            Assert.Equal("Вы банкрот!", OneDayData.Shared.GetFailedMessage());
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

                var next = Task.Run(() => executor.StartLabirinth(1));

                Assert.True(next.Wait(TimeSpan.FromSeconds(10)), "the game froze moving the magnet to where it is");
            }
        }

        [Fact]
        public void TheTabStripGlidesOnlyAfterASwipeThatBeganInItsHitArea()
        {
            var scene = new GameScene {Name = "tabs", Gui = new GuiScene {Name = "tabs_gui"}};
            var layer = scene.AddLayerSilent("main");
            layer.Objects.Add(new SpriteItem(layer, "strip") {Layer = layer});
            // The strip is dragged by touches below scene y -300, in the lower part of the screen.
            scene.Behavior = "TorneVio.TabsScrollBehavior";
            scene.BehaviorOptions = new TabsScrollShared
            {
                TabsGroupPath = @"main\strip", TabsGroupWidth = 100000, MinX = -5000, MaxX = 5000,
                HitareaTop = -300, HitareaBottom = -100000, Deceleration = 1
            };
            using (var app = new RunningApp(new ResourceFolder(), scene))
            {
                app.PlayScene("tabs");
                var strip = app.SceneManager.Scene.FindObjectByName("strip");

                // A swipe in the hit area: the strip follows the finger, then glides on and slows to a stop.
                app.Touch(MotionEventActions.Down, 300, 400);
                for (var x = 320; x <= 400; x += 20)
                {
                    app.Touch(MotionEventActions.Move, x, 400);
                }
                app.Touch(MotionEventActions.Up, 400, 400);
                app.Frames(300);
                var stopped = strip.PositionX;
                Assert.InRange(stopped, 200f, 1000f);

                // A touch that began above the hit area is let go: the strip stays.
                app.Touch(MotionEventActions.Down, 400, 100);
                app.Touch(MotionEventActions.Up, 400, 100);
                app.Frames(60);
                Assert.InRange(strip.PositionX, stopped - 1, stopped + 1);

                // A quick tap in the hit area, down and up within one frame: no swipe, the strip stays.
                app.Activity.HostTouch(MotionEventActions.Down, 400, 400);
                app.Activity.HostTouch(MotionEventActions.Up, 400, 400);
                app.Frames(60);
                Assert.InRange(strip.PositionX, stopped - 1, stopped + 1);
            }
        }
    }
}
