/*
 * Rebinds references inside a loaded data package. Scene links replace each scene's GUI and splash
 * references with the package's own instances found by name, and set owner and layer
 * back-references. Resource links give sub-resources and folder items their parent, and drop
 * folder entries that already belong to a compound.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.Objects
{
    public class Updates
    {

        public static void UpdateScenesLinks(GameScene scene,DataPackage package)
        {
            scene.OwnerPackage = package;
            if (scene.Gui!=null)
            {
                // The name lookup swaps in the package's instance; if no GUI scene matches, Gui
                // becomes null.
                scene.Gui = package.GuiScenes.FirstOrDefault(s => s.Name == scene.Gui.Name);

            }
            if (scene.Splash != null)
            {
                scene.Splash = package.SplashScenes.FirstOrDefault(s => s.Name == scene.Splash.Name);
            }
            // Each Layer reached in the scene gets this scene as its owner before resources are
            // gathered.
            scene.Foreach(o =>
            {

                {

                    Layer layer = o as Layer;
                    if (layer != null)
                    {
                        layer.Scene = scene;
                    }
                }
            }, ForeachMode.None);



            scene.GetResources();
        }

        /// <summary>
        /// Package-wide variant: it relinks owner, GUI and splash for every scene but leaves layers
        /// and resources untouched.
        /// </summary>
        public static void UpdateScenesLinks(DataPackage package)
        {
            foreach (var scene in package.Scenes)
            {
                scene.OwnerPackage = package;
                if (scene.Gui != null)
                {
                    scene.Gui = package.GuiScenes.FirstOrDefault(s => s.Name == scene.Gui.Name);

                }
                if (scene.Splash != null)
                {
                    scene.Splash = package.SplashScenes.FirstOrDefault(s => s.Name == scene.Splash.Name);
                }

            }
        }

        public static void UpdateResourcesLinks(BasicObject o)
        {
        }
        /// <summary>
        /// Update Resources links
        /// </summary>
        public static void UpdateResourcesLinks(DataPackage package)
        {
            package.Foreach((Action<BasicObject>)(o =>
            {

                {
                    ResourceCompound compound = o as ResourceCompound;
                    if (compound != null)
                    {

                        foreach (var item in compound.SubResources)
                        {
                            item.Parent = compound;
                        }
                    }
                }
                {
                    ResourceFolder folder = o as ResourceFolder;
                    if (folder != null)
                    {
                        // Iterates a copy so that entries can be removed from Resources inside the
                        // loop. An item whose parent is already a compound stays with that
                        // compound and is removed from the folder list.
                        var arr = folder.Resources.ToArray();
                        foreach (var item in arr)
                        {
                            if (item.Parent is ResourceCompound)
                            {
                                folder.Resources.Remove(item);
                                continue;
                            }
                            item.Parent = folder;
                        }
                    }

                  
                }
            }),false);

        }
    }

  

}
