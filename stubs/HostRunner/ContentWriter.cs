// Part of the host runner (stands in for the game's export tool): writes the app's content, the package files that GameFilesCache reads, in their plainest form.

using System;
using System.IO;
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
    /// the package, the shared scripts, resources, styles and the two scene files.
    /// </summary>
    public static class ContentWriter
    {
        public static void Write(string folder)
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
            package.GuiMapping[scene] = scene;

            using (var writer = new BinaryWriter(File.Create(Path.Combine(folder, "types.header"))))
            {
                new SerializePartialArgs().SerializeTypes(writer);
            }

            var map = new ScenesMap
            {
                PrefabScenes = new string[0],
                GuiScenes = new[] {scene},
                SplashScenes = new string[0],
                GameScenes = new[] {scene}
            };
            using (var writer = new BinaryWriter(File.Create(Path.Combine(folder, "scenes.list"))))
            {
                map.Save(writer);
            }

            WriteObject(folder, "package.v13", package);
            WriteObject(folder, "shared.scripts_shared", new EventBus());
            WriteObject(folder, "resources.v13", new ResourceFolder());
            WriteObject(folder, "styles.v13", new UIStyleFolder());
            WriteObject(folder, scene + GameFilesExts.GuiSceneExt, new GuiScene {Name = scene});
            WriteObject(folder, scene + GameFilesExts.GameSceneExt, new GameScene {Name = scene});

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
