// Part of the host runner (stands in for the game's export tool): writes the app's content, the package files that GameFilesCache reads, in their plainest form.

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
using RenriNex.Objects.Models.Options;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Platform;
using WelveVo;

namespace HostRunner
{
    /// <summary>
    /// The package "hodkonem" with one scene, "menu", empty (a game scene and its gui, no
    /// objects, no art), written by the engine's serializer: the types header, the scenes list,
    /// the package, the shared scripts, resources, styles, the two scene files and their scripts.
    /// </summary>
    public static class ContentWriter
    {
        public static void Write(string folder)
        {
            Write(folder, new ResourceFolder());
        }

        /// <summary>
        /// The same package with other scenes too, each game scene with its Gui, and the
        /// resources they use; a scene named "menu" takes the empty one's place.
        /// </summary>
        public static void Write(string folder, ResourceFolder resources, params GameScene[] scenes)
        {
            Directory.CreateDirectory(folder);
            PlatformFacade.SerializerBooster = new RenriNex.SerializerBooster.SerializerBooster();
            PlatformFacade.Marshall = new Marshall();

            var scene = ApplicationConfig.StartScene;
            var package = new DataPackage
            {
                Options = new PackageOptions
                {
                    Common = new PackageCommonOptions
                    {
                        PackageKey = ApplicationConfig.PackageKey,
                        PackageName = ApplicationConfig.PackageName,
                        StartScene = scene
                    }
                }
            };
            package.Name = ApplicationConfig.PackageName;
            var all = new List<GameScene>(scenes);
            if (!all.Exists(s => s.Name == scene))
            {
                all.Insert(0, new GameScene {Name = scene, Gui = new GuiScene {Name = scene}});
            }
            foreach (var s in all)
            {
                package.GuiMapping[s.Name] = s.Gui.Name;
            }

            using (var writer = new BinaryWriter(File.Create(Path.Combine(folder, "types.header"))))
            {
                new SerializePartialArgs().SerializeTypes(writer);
            }

            var map = new ScenesMap
            {
                PrefabScenes = new string[0],
                GuiScenes = all.Select(s => s.Gui.Name).ToArray(),
                SplashScenes = new string[0],
                GameScenes = all.Select(s => s.Name).ToArray()
            };
            using (var writer = new BinaryWriter(File.Create(Path.Combine(folder, "scenes.list"))))
            {
                map.Save(writer);
            }

            WriteObject(folder, "package.v13", package);
            WriteObject(folder, "shared.scripts_shared", new EventBus());
            WriteObject(folder, "resources.v13", resources);
            WriteObject(folder, "styles.v13", new UIStyleFolder());
            foreach (var s in all)
            {
                WriteObject(folder, s.Gui.Name + GameFilesExts.GuiSceneExt, s.Gui);
                WriteObject(folder, s.Name + GameFilesExts.GameSceneExt, s);
                WriteObject(folder, s.Gui.Name + GameFilesExts.GuiScriptsExt, s.Gui.GetEventBus());
                WriteObject(folder, s.Name + GameFilesExts.GameScriptsExt, s.GetEventBus());
            }

            Console.WriteLine("content written to " + Path.GetFullPath(folder));
        }

        private static void WriteObject(string folder, string fileName, object root)
        {
            using (var writer = new BinaryWriter(File.Create(Path.Combine(folder, fileName))))
            {
                new SerializePartialArgs().Serialize(root, null, null, writer);
            }
        }
    }
}
