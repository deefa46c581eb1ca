extern alias app;

using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using RenriNex.Objects;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Utilities;
using app::WelveVo;
using Xunit;

namespace WelveVo.Tests.App
{
    /// <summary>
    /// The app started as the host runner starts it: its content written by ContentWriter (with
    /// the test's scenes and resources, if any) into a fresh folder, the Play Store's billing
    /// service on the device, GameActivity created, started and resumed, and frames run until
    /// the engine has loaded. Dispose ends the activity as the host runner does.
    /// </summary>
    public sealed class RunningApp : IDisposable
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), "welvevo-app-" + Guid.NewGuid().ToString("N"));
        public readonly GameActivity Activity;
        public readonly app::WelveVo.WelveVo Game;
        public readonly List<Intent> Started = new List<Intent>();
        private readonly string _previousHome = Environment.GetEnvironmentVariable("HOME");
        private readonly string _previousTemp = Environment.GetEnvironmentVariable("TMPDIR");
        private readonly string _previousContent = Settings.Default.ContentFolder;
        private bool _ended;

        public RunningApp() : this(new ResourceFolder())
        {
        }

        public RunningApp(ResourceFolder resources, params GameScene[] scenes) : this(null, resources, scenes)
        {
        }

        /// <summary>files, when given, puts the art and data the scenes use into the content folder.</summary>
        public RunningApp(Action<string> files, ResourceFolder resources, params GameScene[] scenes)
        {
            app::HostRunner.ContentWriter.Write(Content, resources, scenes);
            files?.Invoke(Content);
            app::HostRunner.Program.PrepareDevice(Root, Content);
            AndroidHost.ActivityStarted += Started.Add;

            Activity = new GameActivity();
            Activity.HostCreate(null);
            Activity.HostStart();
            Activity.HostResume();
            Game = (app::WelveVo.WelveVo) Activity.CurrentGame;
            var until = DateTime.UtcNow.AddSeconds(30);
            FramesUntil(() => Game.IsLoaded, until);
            Assert.True(Game.IsLoaded, "the app did not load");
            // Touches reach the scene once the loading veil has faded out.
            FramesUntil(() => !RenriNex.Engine.Graphics.LoadingFader.Visible, until);
        }

        public string Content => Path.Combine(Root, "Content");

        public BranoniaContext Context => Game.Engine.BranoniaContext;

        public SceneManager SceneManager => Context.SceneManager;

        /// <summary>One turn of the UI thread: its posted work, then a frame of the game view.</summary>
        public void Frame()
        {
            Looper.MainLooper.RunPending();
            Game.Tick();
            System.Threading.Thread.Sleep(2);
        }

        public void Frames(int count)
        {
            for (var i = 0; i < count; i++)
            {
                Frame();
            }
        }

        /// <summary>Frames run until the task ends, as the app runs them while it waits.</summary>
        public void Run(Task task)
        {
            FramesUntil(() => task.IsCompleted, DateTime.UtcNow.AddSeconds(30));
            Assert.True(task.IsCompleted, "the task did not end");
            task.GetAwaiter().GetResult();
        }

        private void FramesUntil(Func<bool> done, DateTime until)
        {
            while (!done() && DateTime.UtcNow < until)
            {
                Frame();
            }
        }

        public T Run<T>(Task<T> task)
        {
            Run((Task) task);
            return task.Result;
        }

        public void PlayScene(string name)
        {
            Run(SceneManager.PlaySceneAsync(name));
        }

        /// <summary>A finger on the game view at window pixels, then a frame.</summary>
        public void Touch(MotionEventActions action, float x, float y)
        {
            Activity.HostTouch(action, x, y);
            Frame();
        }

        /// <summary>The activity finishes: the engine's update thread stops, then the lifecycle ends.</summary>
        public void End()
        {
            if (_ended)
            {
                return;
            }
            _ended = true;
            Activity.Finish();
            Frame();
            Frame();
            Activity.HostPause();
            Activity.HostStop();
            Activity.HostDestroy();
        }

        public void Dispose()
        {
            End();
            AndroidHost.ActivityStarted -= Started.Add;
            Environment.SetEnvironmentVariable("HOME", _previousHome);
            Environment.SetEnvironmentVariable("TMPDIR", _previousTemp);
            Settings.Default.ContentFolder = _previousContent;
            try
            {
                Directory.Delete(Root, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
