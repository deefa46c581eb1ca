using System.IO;
using System.Threading.Tasks;
using RenriNex.Billing;
using RenriNex.Engine.Graphics;
using RenriNex.Mathematics;
using RenriNex.Objects;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Platform;
using RenriNex.Script;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Utilities;
using Xunit;

namespace WelveVo.Tests.Engine
{
    /// <summary>
    /// Each engine job once, through the engine's own code as the app joins it (see EngineHost).
    /// </summary>
    [Collection(EngineCollection.Name)]
    public class EngineJobsTests
    {
        private readonly EngineHost _host;

        public EngineJobsTests(EngineHost host)
        {
            _host = host;
            _host.ApplySlots();
        }

        private GameScene PlayedScene()
        {
            if (_host.Context?.SceneManager.Scene == null)
                _host.PlayStartScene();
            return (GameScene)_host.Context.SceneManager.Scene;
        }

        /// <summary>A scene of the loaded package that runs scripts, as a played scene runs them.</summary>
        private GameScene ScriptScene()
        {
            var package = _host.Context?.SceneManager.Package ?? _host.LoadPackage();
            package.RecreateJsEngine();
            return new GameScene { Name = "scripts", OwnerPackage = package };
        }

        [Fact]
        public void ContextLoadsThePackageTheV13WriterWrote()
        {
            var package = _host.LoadPackage();

            Assert.Same(package, _host.Context.SceneManager.Package);
            Assert.Equal(EngineHost.PackageName, package.Name);
            Assert.Equal(EngineHost.StartScene, package.Options.Common.StartScene);
            Assert.Equal(EngineHost.StartScene, package.GuiMapping[EngineHost.StartScene]);
            Assert.NotNull(package.SharedScriptsContainer.EventBus);
        }

        [Fact]
        public void StartScenePlaysAndFramesUpdateAndRender()
        {
            _host.LoadPackage();
            _host.PlayStartScene();
            var manager = _host.Context.SceneManager;
            var frame = _host.Context.GraphicsManager.FrameId;
            for (var i = 0; i < 3; i++)
                _host.Frame();

            Assert.Equal(EngineHost.StartScene, manager.Scene.Name);
            Assert.True(manager.Scene.IsLoaded);
            // The scene update, the camera and the cross-promo overlay run only with a camera.
            Assert.NotNull(manager.Scene.Camera);
            Assert.Equal(EngineHost.StartScene, ((GameScene)manager.Scene).Gui.Name);
            Assert.False(manager.IsLoading);
            Assert.True(_host.Context.GraphicsManager.FrameId > frame);
        }

        [Fact]
        public void TouchDragsThePlayedScenesCameraThroughMotion()
        {
            var camera = PlayedScene().Camera;
            var manager = _host.Context.SceneManager;
            camera.Draggable = true;
            camera.MinX = camera.MinY = -10000;
            camera.MaxX = camera.MaxY = 10000;
            var start = camera.AbsolutePosition;
            try
            {
                manager.Motion(MotionType.Down, new[] { new MotionInfo { Type = MotionType.Down, PositionWindow = new Vector(512, 384, 0) } });
                var handled = manager.Motion(MotionType.Move, new[] { new MotionInfo { Type = MotionType.Move, PositionWindow = new Vector(612, 384, 0) } });

                Assert.True(handled);
                Assert.True(camera.AbsolutePosition.x < start.x);
                Assert.Equal(start.y, camera.AbsolutePosition.y, 3);
            }
            finally
            {
                manager.Motion(MotionType.Up, new[] { new MotionInfo { Type = MotionType.Up, PositionWindow = new Vector(612, 384, 0) } });
                camera.Draggable = false;
                camera.AbsolutePosition = start;
            }
        }

        [Fact]
        public void SceneStateResetsToItsSavedClone()
        {
            var scene = PlayedScene();
            var layers = scene.Layers.Count;
            scene.SaveLocalState();
            scene.Layers.Add(new RenriNex.Objects.Models.Layer { Name = "added" });

            scene.Reset();

            Assert.Equal(layers, scene.Layers.Count);
            Assert.NotNull(scene.Package);
        }

        [Fact]
        public void GraphScriptTakesItsBranchAndSetsAVariable()
        {
            var scene = ScriptScene();
            var package = scene.Package;
            package.SetVariable("level", 3);
            var condition = new IfScriptCommand { ScriptText = "variable.GetValue('level', 0) > 2" };
            condition.IfTrue.Add(new ScriptCommand { ScriptText = "variable.SetValue('result', 'high')" });
            condition.IfFalse.Add(new ScriptCommand { ScriptText = "variable.SetValue('result', 'low')" });
            var commands = new ScriptCommands();
            commands.Add(condition);
            var ev = new Event { Name = "OnTest", Sync = true };
            ev.Script.Commands = commands;
            ev.Script.GraphSchema = new GraphSchemaModel();
            ev.Script.ConvertToGraph(ev.Script.GraphSchema);
            ev.Script.Commands = new ScriptCommands();

            ev.Rise(scene);

            Assert.NotNull(ev.Script.FullBuild);
            Assert.Equal("high", package.GetVariable("result"));
        }

        [Fact]
        public void JavaScriptEventReadsAndSetsASceneValue()
        {
            var scene = ScriptScene();
            var ev = new Event { Name = "OnRename", Sync = true };
            ev.Script.Commands.Add(new ScriptCommand { ScriptText = "sender.Name = sender.Name + '-' + senderName.length;" });

            ev.Rise(scene);

            Assert.Equal("scripts-7", scene.Name);
        }

        [Fact]
        public void VariablesSaveToStorageAndLoadBack()
        {
            var package = _host.Context?.SceneManager.Package ?? _host.LoadPackage();
            package.SetVariable("coins", 7);
            package.SaveVariables();
            package.SetVariable("coins", 0);

            package.LoadVariables();

            Assert.Equal(7, package.GetVariable("coins"));
            Assert.True(File.Exists(Path.Combine(PlatformFacade.Folders.CacheFolder, "variables.pkg")));
        }

        [Fact]
        public async Task BillingEmulatorAnswersUnpaidAndTheLicenceCheckStays()
        {
            var package = _host.Context?.SceneManager.Package ?? _host.LoadPackage();
            var restored = await BillingV2Emulator.Instance.RestoreAsync();

            Assert.Empty(restored.Products);
            Assert.False(package.ScriptFacade.Billing.IsProductPurchased("no_ads"));
            Assert.False(package.ScriptFacade.Billing.IsLicensed());
        }
    }
}
