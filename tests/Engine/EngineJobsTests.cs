/*
 * Runs each engine job inside a RunningApp started over a scene built for the test, then reads the
 * result from the scene manager's package variables, the batcher's statistics, the camera or a
 * component. Menu gives the bare start scene; tests add layers and objects to it, and some pass a
 * files callback that writes art or sound into the content folder before the app starts. Frames
 * and touches go through RunningApp, which pumps the UI thread and ticks the game. The slider
 * snapping test alone needs no running app. The xUnit collection keeps these tests from running in
 * parallel with the others that share PlatformFacade.
 */
using System;
using System.IO;
using Android.Views;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Objects;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Platform;
using RenriNex.Script;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
using RenriNex.Utilities;
using WelveVo.Tests.App;
using WelveVo.Tests.Games;
using WelveVo.Tests.Platform;
using Xunit;

namespace WelveVo.Tests.Engine
{
    /// <summary>
    /// Each engine job once, in the running app (see RunningApp): the start scene's sprites drawn
    /// frame by frame, a touch pressing a GUI button and dragging the camera, graph scripts,
    /// sounds, variables kept in the app's storage, a package loaded without its optional files
    /// (billing left unpaid: AppServicesTests).
    /// </summary>
    [Collection("PlatformFacade")]
    public class EngineJobsTests
    {
        /// <summary>A start scene ("menu") with its gui, as the editor exports it.</summary>
        internal static GameScene Menu()
        {
            // The scene and its gui are both named "menu", the start scene's name in AppStartTests
            // and the name PlayScene is given in the last test.
            return new GameScene { Name = "menu", Gui = new GuiScene { Name = "menu" } };
        }

        /// <summary>The vertices the batcher drew in a frame of a start scene with sprites whose art is missing.</summary>
        private static int VerticesDrawn(int sprites)
        {
            // No file is written for "blank", so each sprite's art is missing when the scene
            // loads.
            var image = new ResourceImage("blank", 64, 64);
            var resources = new ResourceFolder();
            resources.Resources.Add(image);
            var scene = Menu();
            var layer = scene.AddLayerSilent("sprites");
            for (var i = 0; i < sprites; i++)
            {
                // Sprites step 120 apart from x 100: for three sprites they sit at 100, 220 and
                // 340, all at y -300.
                GameLevel.Sprite(layer, null, "sprite" + i, image, 100 + 120 * i, -300);
            }
            using (var app = new RunningApp(resources, scene))
            {
                // The count is read while the app still runs, before Dispose ends it.
                app.Frames(3);
                return Statistics.Instance.RenderedVerticesCount;
            }
        }

        [Fact]
        public void TheStartScenesSpritesReachTheBatcherEachFrame()
        {
            // Each call starts its own app in a fresh folder, so the two counts come from separate
            // runs.
            var one = VerticesDrawn(1);
            var three = VerticesDrawn(3);

            Assert.True(one > 0, "one sprite drew no vertices");
            Assert.True(three > one, "three sprites drew " + three + " vertices, one drew " + one);
        }

        [Fact]
        public void ATouchOnAGuiButtonRunsItsClickScript()
        {
            var scene = Menu();
            var layer = scene.Gui.AddLayerSilent("buttons");
            // The button's Click and the gui's bus entry both point to this one event, bound under
            // the same action name.
            var click = new Event { Name = "OnPlay", Sync = true };
            click.Script.Commands.Add(new ScriptCommand { ScriptText = "variable.SetValue('pressed', sender.Name)" });
            scene.Gui.EventBusData.Add(new BusEvent { ActionName = "OnPlay", EventHandler = click });
            // The middle of the screen is the gui's (512, -384).
            GameLevel.Add(layer, null, new UIButton { Name = "play", UserInteractions = true, Click = click }, 512, -384);

            using (var app = new RunningApp(new ResourceFolder(), scene))
            {
                var package = app.SceneManager.Package;
                // These window pixels land on the gui's (512, -384), where the button sits.
                app.Touch(MotionEventActions.Down, 640, 360);
                // A press alone runs nothing: the click script waits for the finger to lift.
                Assert.Null(package.GetVariable("pressed"));
                app.Touch(MotionEventActions.Up, 640, 360);

                // sender is the button, so its Name "play" is what the script stores.
                Assert.Equal("play", package.GetVariable("pressed"));
            }
        }

        [Fact]
        public void ATimerWithNoIntervalFiresEveryFrame()
        {
            var scene = Menu();
            var layer = scene.AddLayerSilent("timers");
            var tick = new Event { Name = "OnTick", Sync = true };
            tick.Script.Commands.Add(new ScriptCommand { ScriptText = "variable.SetValue('ticks', variable.GetValue('ticks', 0) + 1)" });
            scene.EventBusData.Add(new BusEvent { ActionName = "OnTick", EventHandler = tick });
            // An interval of 0 is the case under test: the timer has to keep firing every frame,
            // not once.
            layer.Objects.Add(new Timer(layer, "clock") { Interval = 0, Time = tick });

            using (var app = new RunningApp(new ResourceFolder(), scene))
            {
                var package = app.SceneManager.Package;
                app.Frames(5);
                // Before the first tick the variable is unset, so the null falls back to 0;
                // Convert.ToInt32 takes whatever numeric type the script stored.
                var before = Convert.ToInt32(package.GetVariable("ticks") ?? 0);
                app.Frames(10);

                // Only growth is checked, not an exact count of one tick per frame.
                Assert.True(Convert.ToInt32(package.GetVariable("ticks") ?? 0) > before, "the timer fired " + before + " times, then stopped");
            }
        }

        [Fact]
        public void MusicStoppedByAScriptPlaysAgainWhenAskedAgain()
        {
            var track = new ResourceSoundTrack("theme");
            var resources = new ResourceFolder();
            resources.Resources.Add(track);
            var scene = Menu();
            scene.Components.Add(new MusicComponent { Name = "theme", SoundTrack = track, Object = scene });
            // The files callback writes the theme's wave under its ResourceFile name plus ".wav"
            // before the app loads it.
            using (var app = new RunningApp(content => File.WriteAllBytes(Path.Combine(content, track.ResourceFile + ".wav"), PlatformServicesTests.Wave(8000, 8000)), resources, scene))
            {
                // Each script runs as its own one-command event on the current scene, then three
                // frames let the music change take effect before the asserts.
                Action<string> run = text =>
                {
                    var ev = new Event { Name = "OnMusic", Sync = true };
                    ev.Script.Commands.Add(new ScriptCommand { ScriptText = text });
                    ev.Rise(app.SceneManager.Scene);
                    app.Frames(3);
                };
                run("music.Play('theme', 0)");
                Assert.NotNull(app.SceneManager.Track);
                run("music.Stop(0)");
                Assert.Null(app.SceneManager.Track);

                // Playing again after Stop is the case under test: the track must start once more.
                run("music.Play('theme', 0)");

                Assert.NotNull(app.SceneManager.Track);
            }
        }

        [Fact]
        public void ATouchDragsTheScenesCamera()
        {
            var scene = Menu();
            scene.Camera.Draggable = true;
            // Limits of 10000 either way keep the drag below from being clamped.
            scene.Camera.MinX = scene.Camera.MinY = -10000;
            scene.Camera.MaxX = scene.Camera.MaxY = 10000;

            using (var app = new RunningApp(new ResourceFolder(), scene))
            {
                var camera = app.SceneManager.Scene.Camera;
                var start = camera.AbsolutePosition;
                app.Touch(MotionEventActions.Down, 640, 360);
                // The finger moves 100 window pixels to the right with no vertical move.
                app.Touch(MotionEventActions.Move, 740, 360);

                // The camera's x falls as the finger moves right, and its y stays the same to
                // three decimals.
                Assert.True(camera.AbsolutePosition.x < start.x, "the camera stayed at x " + camera.AbsolutePosition.x);
                Assert.Equal(start.y, camera.AbsolutePosition.y, 3);
            }
        }

        [Fact]
        public void GraphScriptTakesItsBranchAndSetsAVariable()
        {
            using (var app = new RunningApp())
            {
                var scene = app.SceneManager.Scene;
                var package = app.SceneManager.Package;
                package.SetVariable("level", 3);
                Assert.Null(package.GetVariable("result"));
                // level is 3, so the condition holds and the IfTrue branch should store "high".
                var condition = new IfScriptCommand { ScriptText = "variable.GetValue('level', 0) > 2" };
                condition.IfTrue.Add(new ScriptCommand { ScriptText = "variable.SetValue('result', 'high')" });
                condition.IfFalse.Add(new ScriptCommand { ScriptText = "variable.SetValue('result', 'low')" });
                var commands = new ScriptCommands();
                commands.Add(condition);
                var ev = new Event { Name = "OnTest", Sync = true };
                ev.Script.Commands = commands;
                // The commands become a graph, then are emptied, so only the graph can set the
                // variable; were they left in place, the test could not tell which one ran.
                ev.Script.GraphSchema = new GraphSchemaModel();
                ev.Script.ConvertToGraph(ev.Script.GraphSchema);
                ev.Script.Commands = new ScriptCommands();

                ev.Rise(scene);

                // FullBuild is set only once the graph has been built as the event was raised.
                Assert.NotNull(ev.Script.FullBuild);
                Assert.Equal("high", package.GetVariable("result"));
            }
        }

        [Fact]
        public void AGraphScriptThatFailsToBuildEnds()
        {
            using (var app = new RunningApp())
            {
                // A shortcut with nothing wired to it: building the graph throws.
                var schema = new GraphSchemaModel();
                schema.AddNode(GraphNodeModel.CreateExecutionStart(Vector.Empty));
                schema.AddNode(new GraphNodeCreateShortcut { ShortcutName = "shortcut0" });
                // This event is not Sync, so it is raised and left running; three frames give it
                // time to end.
                var ev = new Event { Name = "OnBroken" };
                ev.Script.GraphSchema = schema;

                var state = ev.Rise(app.SceneManager.Scene);
                app.Frames(3);

                // Building fails, and the script must end rather than stay in the executing state.
                Assert.False(state.IsExecuting, "the script whose graph did not build still runs");
            }
        }

        [Fact]
        public void VariablesSaveToTheAppsStorageAndLoadBack()
        {
            using (var app = new RunningApp())
            {
                // The value is set to 0 between save and load, so only a real load can bring 7
                // back.
                var package = app.SceneManager.Package;
                package.SetVariable("coins", 7);
                package.SaveVariables();
                package.SetVariable("coins", 0);

                package.LoadVariables();

                // Equal compares as objects here, so the loaded value must come back as an int,
                // not as another numeric type.
                Assert.Equal(7, package.GetVariable("coins"));
                Assert.True(File.Exists(Path.Combine(PlatformFacade.Folders.CacheFolder, "variables.pkg")));
            }
        }

        /// <summary>A start scene whose gui holds one slider from -100 to 100 in steps of 10, at 0, in the middle of the screen.</summary>
        private static GameScene SliderMenu()
        {
            var scene = Menu();
            var layer = scene.Gui.AddLayerSilent("controls");
            // The slider is 400 wide and ranges from -100 to 100, centred at the gui's middle with
            // its thumb at 0.
            GameLevel.Add(layer, null, new UISlider { Name = "volume", UserInteractions = true, Width = 400, Min = -100, Max = 100, Value = 0 }, 512, -384);
            return scene;
        }

        [Fact]
        public void DraggingASlidersThumbMovesItsValueWithTheFinger()
        {
            using (var app = new RunningApp(new ResourceFolder(), SliderMenu()))
            {
                var slider = (UISlider) ((GameScene) app.SceneManager.Scene).Gui.FindObjectByName("volume");
                // The thumb of 0 sits at the middle of the track, the middle of the screen.
                app.Touch(MotionEventActions.Down, 640, 360);
                // The thumb is dragged 60 window pixels to the right, then released there.
                app.Touch(MotionEventActions.Move, 700, 360);
                app.Touch(MotionEventActions.Up, 700, 360);

                // Only a value that moved right without reaching the end is checked; the exact
                // step depends on how window pixels map to the gui.
                Assert.InRange(slider.Value, 10, 90);
            }
        }

        [Fact]
        public void ASliderSnapsItsValueToTheNearestStep()
        {
            // This slider is built outside any app; no Width and no step are set.
            var slider = new UISlider { Min = -100, Max = 100, Value = 0 };

            slider.Value = 32;

            // With the step of 10 this range gives (see SliderMenu), 32 is 2 from 30 and 8 from
            // 40, so the value lands on 30.
            Assert.Equal(30, slider.Value);
        }

        [Fact]
        public void TwoSkeletonsInOneFolderEachLoadTheirOwnAnimations()
        {
            var hero = new ResourceSkeletonAnimation("hero");
            // pirate takes hero's ResourceFile, so the two skeletons share one file and folder,
            // which is the case under test.
            var pirate = new ResourceSkeletonAnimation("pirate") { ResourceFile = hero.ResourceFile };
            var resources = new ResourceFolder();
            resources.Resources.Add(hero);
            resources.Resources.Add(pirate);
            var scene = Menu();
            var layer = scene.AddLayerSilent("skeletons");
            foreach (var resource in new[] { hero, pirate })
            {
                // Each skeleton is named by its resource's FilesName; the lookup by "pirate" below
                // depends on that.
                layer.Objects.Add(new Skeleton { Name = resource.FilesName, SkeletonResource = resource, Layer = layer });
            }
            Action<string> files = content =>
            {
                // hero gets only "run" and pirate only "fire", so either one picking up the
                // other's animation shows at once.
                GameLevel.WriteSkeleton(content, hero, ("run", 1f));
                GameLevel.WriteSkeleton(content, pirate, ("fire", 1f));
            };
            using (var app = new RunningApp(files, resources, scene))
            {
                var loaded = (Skeleton) app.SceneManager.Scene.FindObjectByName("pirate");

                // pirate must have its own "fire" and none of hero's "run".
                Assert.NotNull(loaded.FindComponent<SkeletonAnimation>("fire"));
                Assert.Null(loaded.FindComponent<SkeletonAnimation>("run"));
            }
        }

        [Fact]
        public void ASoundSourceResumesItsPausedSoundSoItPlaysOnToItsEnd()
        {
            var effect = new ResourceSoundEffect("hum");
            var resources = new ResourceFolder();
            resources.Resources.Add(effect);
            var scene = Menu();
            var layer = scene.AddLayerSilent("sounds");
            // The source uses Stable volume interpolation and sits in the middle of the screen.
            var source = GameLevel.Add(layer, null, new SoundSource { Name = "source", VolumeInterpolation = VolumeInterpolation.Stable }, 512, -384);
            var hum = new SoundComponent { Name = "hum", SoundEffect = effect, Object = source };
            source.Components.Add(hum);
            // Without SoundComponent set, the source would have no sound to play.
            source.SoundComponent = hum;
            // Two seconds of sound, which the source plays once.
            Action<string> files = content => File.WriteAllBytes(Path.Combine(content, effect.ResourceFile + ".wav"), PlatformServicesTests.Wave(8000, 16000));
            using (var app = new RunningApp(files, resources, scene))
            {
                var sound = ((SoundSource) app.SceneManager.Scene.FindObjectByName("source")).SoundComponent;
                // Three frames give the source time to start its sound.
                app.Frames(3);
                Assert.True(sound.IsPlaying, "the source did not play its sound");

                // Paused; the source's next update sees that and calls Pause again to resume it.
                sound.Pause();
                // The loop ends when the sound stops or after six seconds, three times its length;
                // a sound still playing at that point fails the assert below.
                var until = DateTime.UtcNow.AddSeconds(6);
                while (sound.IsPlaying && DateTime.UtcNow < until)
                {
                    app.Frame();
                }

                Assert.False(sound.IsPlaying, "the resumed sound stayed paused");
            }
        }

        [Fact]
        public void APackageWithoutSharedScriptsLoadsAndPlaysItsStartScene()
        {
            using (var app = new RunningApp())
            {
                // The shared scripts file is optional; the export leaves it out when there are none.
                File.Delete(Path.Combine(app.Content, "shared.scripts_shared"));
                // Reload with a fresh files cache, wave sound and no texture compression loads the
                // package again from the content folder, which no longer holds the shared scripts
                // file.
                var load = new RuntimeLoadArgs { GameFilesCache = GameFiles.CreateFilesCache(), SoundFormat = SoundEffectsFormat.Wave, TexturesCompression = TextureCompressions.None, Reload = true };

                // Run pumps frames until the load task ends and rethrows its exception if the load
                // fails.
                var package = app.Run(app.Context.RuntimeLoadPackageAsync(load));
                app.PlayScene("menu");

                // With no shared scripts file, the shared container has no event bus.
                Assert.Null(package.SharedScriptsContainer.GetEventBus());
                // The reloaded package becomes the one the scene manager plays.
                Assert.Same(package, app.SceneManager.Package);
                Assert.Equal("menu", app.SceneManager.Scene.Name);
            }
        }
    }
}
