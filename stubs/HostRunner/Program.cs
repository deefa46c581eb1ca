// Stands in for Android on this machine: the system side that starts the app's launcher activity, runs its lifecycle, draws its frames and delivers input. It plays Android's part and no more.

using System;
using System.Collections.Generic;
using Process = System.Diagnostics.Process;
using Stopwatch = System.Diagnostics.Stopwatch;
using System.IO;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using RenriNex.Utilities;
using WelveVo;
using WelveVo.Properties;

namespace HostRunner
{
    /// <summary>
    /// Usage: HostRunner [content folder] [--frames N]; HostRunner --write-content FOLDER.
    /// The content folder defaults to the app's own (Content beside the program); the setting
    /// WELVEVO_CONTENT names another. The app's data lives in a fresh folder under the temp folder
    /// (HOME and TMPDIR point there, as on Android).
    /// </summary>
    public static class Program
    {
        private static readonly List<Activity> Started = new List<Activity>();

        public static int Main(string[] args)
        {
            string content = Environment.GetEnvironmentVariable("WELVEVO_CONTENT");
            int frames = 60;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--write-content")
                {
                    ContentWriter.Write(args[++i]);
                    return 0;
                }
                if (args[i] == "--frames")
                {
                    frames = int.Parse(args[++i]);
                    continue;
                }
                content = args[i];
            }

            var data = Path.Combine(Path.GetTempPath(), "welvevo-host-" + Process.GetCurrentProcess().Id);
            PrepareDevice(data, content);
            Console.WriteLine("[host] package {0}, screen {1}x{2}, data {3}", AndroidHost.PackageName, AndroidHost.DisplayWidth, AndroidHost.DisplayHeight, data);

            Looper.PrepareMainLooper();
            AndroidHost.ActivityStarted += OnActivityStarted;

            var activity = new GameActivity();
            Started.Add(activity);
            Console.WriteLine("[host] GameActivity.OnCreate");
            activity.HostCreate(null);
            Console.WriteLine("[host] GameActivity.OnStart");
            activity.HostStart();
            Console.WriteLine("[host] GameActivity.OnResume");
            activity.HostResume();

            var game = (global::WelveVo.WelveVo) activity.CurrentGame;

            // Frames until the engine has loaded (or gave up), then some more.
            var watch = Stopwatch.StartNew();
            while (!game.IsLoaded && watch.Elapsed < TimeSpan.FromSeconds(30))
            {
                Frame(game);
            }
            Console.WriteLine("[host] loading ended after {0} ms", watch.ElapsedMilliseconds);
            Frames(game, frames);

            Console.WriteLine("[host] touch at the screen's centre");
            float x = AndroidHost.DisplayWidth / 2f, y = AndroidHost.DisplayHeight / 2f;
            activity.HostTouch(MotionEventActions.Down, x, y);
            Frames(game, 3);
            activity.HostTouch(MotionEventActions.Move, x + 10, y);
            Frames(game, 3);
            activity.HostTouch(MotionEventActions.Up, x + 10, y);
            Frames(game, 3);

            Console.WriteLine("[host] back key");
            activity.HostBackPress();
            Frames(game, 5);

            for (int i = Started.Count - 1; i >= 0; i--)
            {
                var a = Started[i];
                var name = a.GetType().Name;
                Console.WriteLine("[host] {0}.OnPause", name);
                a.HostPause();
                Console.WriteLine("[host] {0}.OnStop", name);
                a.HostStop();
                Console.WriteLine("[host] {0}.OnDestroy", name);
                a.HostDestroy();
            }
            Looper.MainLooper.RunPending();
            Console.WriteLine("[host] done; the process ends");
            try
            {
                // Each run is a fresh install: its data goes with it.
                Directory.Delete(data, true);
            }
            catch (IOException)
            {
            }

            // As Android does with an app whose activities are gone, the process is ended.
            Environment.Exit(0);
            return 0;
        }

        /// <summary>
        /// The device: the app's package, its private folders under data (HOME and TMPDIR point
        /// there, as on Android), the content folder when one is named, and the Play Store, whose
        /// billing service can be bound (it sells nothing).
        /// </summary>
        public static void PrepareDevice(string data, string content)
        {
            AndroidHost.PackageName = GameConfiguration.PackageName;
            AndroidHost.DataFolder = Path.Combine(data, "shared_prefs");
            Directory.CreateDirectory(Path.Combine(data, "files"));
            Directory.CreateDirectory(Path.Combine(data, "cache"));
            Environment.SetEnvironmentVariable("HOME", Path.Combine(data, "files"));
            Environment.SetEnvironmentVariable("TMPDIR", Path.Combine(data, "cache"));
            if (content != null)
            {
                Settings.Default.ContentFolder = Path.GetFullPath(content);
            }
            Com.Android.Vending.Billing.PlayStoreBillingService.Install();
        }

        private static void Frames(global::WelveVo.WelveVo game, int count)
        {
            for (int i = 0; i < count; i++)
            {
                Frame(game);
            }
        }

        /// <summary>
        /// One turn of the UI thread: its posted work, then a frame of the game view.
        /// </summary>
        private static void Frame(global::WelveVo.WelveVo game)
        {
            Looper.MainLooper.RunPending();
            game.Tick();
            Thread.Sleep(5);
        }

        /// <summary>
        /// An activity of the app started with an intent naming it: made and brought to the
        /// foreground on the UI thread, as the activity manager does.
        /// </summary>
        private static void OnActivityStarted(Intent intent)
        {
            if (intent.Component == null || !typeof(Activity).IsAssignableFrom(intent.Component))
            {
                return;
            }
            new Handler(Looper.MainLooper).Post(() =>
            {
                var activity = (Activity) Activator.CreateInstance(intent.Component);
                Started.Add(activity);
                var name = activity.GetType().Name;
                Console.WriteLine("[host] {0}.OnCreate", name);
                activity.HostCreate(null);
                activity.HostStart();
                activity.HostResume();
            });
        }
    }
}
