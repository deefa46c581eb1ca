/*
 * Builds a developer debug menu on a named scene layer the first time Show runs for a scene, and
 * afterwards only makes that layer visible again. The menu holds a check box bound to the
 * UseDevBucket preference and two buttons that act on the downloads folder: one overwrites each
 * manifest file with zeros, and the other deletes manifest and downloaded files. The handlers
 * reach storage and preferences through PlatformFacade and keep no state in the view.
 */
using System.Collections.Generic;
using System.Linq;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Platform;
using RenriNex.Platform.Application;

namespace RenriNex.Developer
{
    public class DeveloperView
    {
        public void Show(BasicScene currentScene, Vector vector)
        {
            var layerName = "_developer_debug_menu";
            var controlName = "devBucket";

            var developerConfig = new DeveloperConfig();

            // Lookup is by layer name, so a second call on the same scene finds the earlier layer
            // and builds nothing; the check box's Checked state is therefore read from the
            // preference only when it is created.
            var existingLayer = currentScene.Layers.FirstOrDefault(l => l.Name.Equals(layerName));
            if (existingLayer == null)
            {
                //Create new layer
                existingLayer = currentScene.AddLayer(layerName);

                //Add check-box
                var checkBox = new UICheckBox()
                {
                    Text = "Use developer bucket",
                    Name = controlName,
                    CheckedChangedEvent = DevBucketChanged,
                    Layer = existingLayer,
                    UserInteractions = true,
                    PositionZ = vector.Z,
                    PositionX = vector.X,
                    PositionY = vector.Y,
                    Width = 899,
                    Visible = true,
                    Checked = developerConfig.UseDevBucket
                };
                // Controls stack downward from the given point: the check box sits at vector.Y and
                // the buttons 100 and 200 lower, so a Y of 500 places them at 500, 400 and 300.
                existingLayer.AddObject(checkBox);

                //Emulate update button
                var updateButton = new UIButton()
                {
                    Text = "Emulate update",
                    Name = "EmulateUpdateContent",
                    ClickHandler = NullHashesClickHandler,
                    Layer = existingLayer,
                    UserInteractions = true,
                    PositionZ = vector.Z,
                    PositionX = vector.X,
                    PositionY = vector.Y - 100,
                    Width = 300,
                    Height = 50,
                    Visible = true
                };
                existingLayer.AddObject(updateButton);

                var removeDownloadsButton = new UIButton()
                {
                    Text = "Remove downloads",
                    Name = "RemoveDownloads",
                    ClickHandler = RemoveDownloadsClickHandler,
                    Layer = existingLayer,
                    UserInteractions = true,
                    PositionZ = vector.Z,
                    PositionX = vector.X,
                    PositionY = vector.Y - 200,
                    Width = 300,
                    Height = 50,
                    Visible = true
                };
                existingLayer.AddObject(removeDownloadsButton);
            }

            // Runs on every call, so a menu that was hidden is shown again without being rebuilt.
            existingLayer.Visible = true;
        }

        private void RemoveDownloadsClickHandler(UIButton uiButton)
        {
            // Paths from both patterns are collected into one list before any file is deleted.
            var files = new List<string>();
            files.AddRange(
                PlatformFacade.Storage.GetFiles(
                    PlatformFacade.Folders.DownloadsFolder, "*.welvevo.manifest"));
            files.AddRange(
                PlatformFacade.Storage.GetFiles(
                    PlatformFacade.Folders.DownloadsFolder, "*.welvevo"));
            foreach (var file in files)
            {
                PlatformFacade.Storage.Delete(file);
            }
        }

        private void NullHashesClickHandler(UIButton uiButton)
        {
            foreach (var file in PlatformFacade.Storage.GetFiles(
                PlatformFacade.Folders.DownloadsFolder, "*.welvevo.manifest"))
            {
                // Each manifest keeps its name and length, but its contents become that many zero
                // bytes.
                var data = ApplicationStorageHelper.ReadAllBytes(PlatformFacade.Storage, file);
                ApplicationStorageHelper.RewriteAllBytes(PlatformFacade.Storage, file, new byte[data.Length]);
            }
        }

        private void DevBucketChanged(object sender, bool b)
        {
            // DeveloperConfig holds no fields, so a fresh instance per change writes the same
            // preference.
            var config = new DeveloperConfig();
            config.UseDevBucket = b;
        }
    }
}
