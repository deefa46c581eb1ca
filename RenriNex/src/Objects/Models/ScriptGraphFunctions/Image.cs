/*
 * Script-graph image operations that move pixel data between sprites, render targets and PNG files
 * in the platform cache folder. Files are keyed by a name: Save writes "name.png" plus a
 * "name_white.png" flattened onto white, SaveFileFromUrl downloads into "name.png", the load and
 * reload helpers read "name.png" back into an image, and CopyToGallery exports "name_white.png".
 * CopyToGallery therefore depends on an earlier Save with the same name. The static variants let
 * other code reuse the same file logic without an instance.
 */
using RenriNex.Core;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Resources;
using RenriNex.Mathematics;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;
using RenriNex.Platform.Formats; 
using System.Threading.Tasks;
using System.IO;
using System;
using RenriNex.Utilities;

namespace RenriNex.Objects.Models.ScriptGraphFunctions
{
    [GenerateReflection]
    public class Image
    {  
        [BranoniaDescription("Image.Apply description")]
        [BranoniaCategory("Component category")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("Image.Apply")]
        public void Apply(SpriteImage image)
        {
            if (image == null)
            {
                throw new ArgumentException("Parameter \"image\" is invalid");
            }

            // The image must be attached to a SpriteItem; switching the sprite's current image is
            // done by name.
            var sprite = image.Object as SpriteItem;
            if (sprite == null)
            {
                throw new Exception(string.Format("image {0} does not belong to any sprite", image.Name));
            }
            sprite.SpriteImage = image.Name;
            // Raises the change notification after the name is set so the new image is picked up.
            sprite.RiseChanged();
        }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("Image.Save")]
        [BranoniaCategory("Component category")]
        [BranoniaDescription("Image.Save description")]
        public async Task Save([BranoniaTypeConverter("Component")][BranoniaBrowsable(true)] SpriteImage image, [BranoniaBrowsable(true)] string name)
        {
            if (image == null)
            {
                throw new ArgumentException("Parameter \"image\" is invalid");
            }

            // Only images backed by a render target can be saved, because pixels are read back
            // from that target.
            var texture = image.ImageInternal as ResourceImageRenderTartget;

            if (texture == null)
            {
                throw new ArgumentException("Parameter \"image\" must be binded to Render Target");
            }

            if (texture.DirectSource == null)
            {
                throw new ArgumentException("Parameter \"image\" does not contains any pixels data");
            }

            var targetTexture = texture.DirectSource.RenderTexture as IRenderTarget;
            if (targetTexture == null)
            {
                throw new ArgumentException("Parameter \"image\" does not contains any pixels data");
            }

            // Four bytes per pixel; for example a 100 by 50 target needs 100*50*4 = 20000 bytes.
            var storage = new byte[(int)targetTexture.Width*(int)targetTexture.Height*4];
            await targetTexture.GetPixels(storage);
            var folder = PlatformFacade.Folders.CacheFolder;
            await Task.Delay(500); 
            // The unmodified pixels must be written here first, because the loop below overwrites
            // storage in place.
            using (var file = PlatformFacade.Storage.OpenCreate(Path.Combine(folder, name + ".png")))
            {
                PlatformFacade.Factory.CreateImageFormatFactory().CreatePng().Save(file, new ImageData
                {
                    Width = (int)targetTexture.Width,
                    Height = (int)targetTexture.Height,
                    Pixels = storage
                });   
            }

            var white = Color.White;

            using (var file = PlatformFacade.Storage.OpenCreate(Path.Combine(folder, name + "_white.png")))
            {
                IImageFormat format = PlatformFacade.Factory.CreateImageFormatFactory().CreatePng();
                // Each pixel is read as r, g, b at offsets 0 to 2 and alpha at offset 3, then
                // blended toward white and made opaque.
                for (var i = 0; i < storage.Length / 4; i++)
                {
                    var index = i * 4;
                    var r = storage[index];
                    var g = storage[index + 1];
                    var b = storage[index + 2];
                    var alpha = storage[index + 3];

                    // Weights white by (255 - alpha) and the channel by alpha, then shifts right
                    // by 8. At alpha 255 with r = 200 this gives (200*255) >> 8 = 51000 >> 8 =
                    // 199; at alpha 0 only the white term remains.
                    storage[index] = (byte)((((white.R * (255 - alpha) + r * alpha)) >> 8));
                    storage[index + 1] = (byte)((((white.G * (255 - alpha) + g * alpha)) >> 8));
                    storage[index + 2] = (byte)((((white.B * (255 - alpha) + b * alpha)) >> 8));
                    // The flattened image is written as fully opaque.
                    storage[index + 3] = 255;
                }
                format.Save(file, new ImageData
                {
                    Width = (int)targetTexture.Width,
                    Height = (int)targetTexture.Height,
                    Pixels = storage
                }); 
            }
            await Task.Delay(500);
        }

        /// <summary>
        /// Copies the resource at url into "name.png" in the cache folder, replacing any file of
        /// that name.
        /// </summary>
        public static async Task StaticSaveFileFromUrl(string url, string name)
        {
            if (url == null)
            {
                throw new ArgumentException("Parameter \"url\" is invalid");
            }
            var folder = PlatformFacade.Folders.CacheFolder;
            var loadFile = await PlatformFacade.Storage.OpenUrl(url);

            // When nothing can be opened at the url, an empty "name.png" is still created so later
            // reads find a file, then the method returns.
            if (loadFile == null)
            {
                using (var file = PlatformFacade.Storage.OpenCreate(Path.Combine(folder, name + ".png")))
                {
                }
                return;
            }

            using (var file = PlatformFacade.Storage.OpenCreate(Path.Combine(folder, name + ".png")))
            {
                using (var source = loadFile)
                {
                    var buffer = new byte[1024*1024];
                    int readed;
                    // Streams in 1 MiB chunks until ReadAsync returns 0, writing only the bytes
                    // actually read in each pass.
                    while ((readed = await source.ReadAsync(buffer, 0, buffer.Length)) > 0)
                    {
                        await file.WriteAsync(buffer, 0, readed);
                    }
                }
            }
        }

        [BranoniaDescription("Image.SaveFileFromUrl description")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("Image.SaveFileFromUrl")]
        [BranoniaCategory("Component category")] 
        public async Task SaveFileFromUrl([BranoniaBrowsable(true)] string url, [BranoniaBrowsable(true)] string name)
        {
            await StaticSaveFileFromUrl(url, name);
        }

        [BranoniaDescription("Image.CopyToGallery description")]
        [BranoniaCategory("Component category")]
        [BranoniaDisplayName("Image.CopyToGallery")]
        [BranoniaBrowsable(true)]
        public async Task CopyToGallery([BranoniaBrowsable(true)] string name, [BranoniaBrowsable(true)] string newName)
        {
            var folder = PlatformFacade.Folders.CacheFolder;
            // Reads the "_white" file written by Save; the gallery copy is named newName, an
            // underscore and the current local time formatted dd.MM.yyyy_HH.mm.ss.
            await
                PlatformFacade.Storage.CopyToGallery(Path.Combine(folder, name + "_white.png"),
                    newName + "_" + string.Format("{0:dd.MM.yyyy_HH.mm.ss}", DateTime.Now) + ".png");
        }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("Image.Load")]
        [BranoniaCategory("Component category")]
        [BranoniaDescription("Image.Load description")]
        public void Load([BranoniaBrowsable(true)][BranoniaTypeConverter("Component")] SpriteImage image, [BranoniaBrowsable(true)] string name)
        { 
            StaticLoad(image, name);
        }

        /// <summary>
        /// Loads "name.png" from the cache folder as a new texture and hands it to the image.
        /// </summary>
        public static void StaticLoad(SpriteImage image, string name)
        {
            if (image == null)
            {
                throw new ArgumentException("Parameter \"image\" is invalid");
            }

            var folder = PlatformFacade.Folders.CacheFolder;
            var path = Path.Combine(folder, name + ".png");
            using (var stream = PlatformFacade.Storage.OpenRead(path))
            {
                var texture = PlatformFacade.ResourceBundle.LoadPngTexture(stream);
                // Records the cache path on textures that implement IReloadableResource, so the
                // resource knows its source file.
                var reloadable = texture as IReloadableResource;
                if (reloadable != null)
                {
                    reloadable.SourceFile = path;
                }
                image.Load(texture);
            }
        }

        /// <summary>
        /// Refreshes a component from "name.png". If the component already has a direct source,
        /// that texture is updated in place from the stream, and only when its RenderTexture is an
        /// ITextureImage. Otherwise a new texture is loaded and assigned, as in StaticLoad.
        /// </summary>
        public static void StaticReload(SpriteImageComponent image, string name)
        {
            var folder = PlatformFacade.Folders.CacheFolder;
            var path = Path.Combine(folder, name + ".png");
            using (var stream = PlatformFacade.Storage.OpenRead(path))
            {
                var d = image.GetDirectSource();
                if (d != null && d.DirectSource != null)
                {
                    var dd = d.DirectSource;
                    var reloadable = dd as IReloadableResource;
                    if (reloadable != null)
                    {
                        reloadable.SourceFile = path;
                    }
                    if ((dd.RenderTexture as ITextureImage) != null)
                    {
                        PlatformFacade.ResourceBundle.UpdateTexture(dd.RenderTexture as ITextureImage, stream);
                    }    
                }
                else
                {
                    var texture = PlatformFacade.ResourceBundle.LoadPngTexture(stream);
                    var reloadable = texture as IReloadableResource;
                    if (reloadable != null)
                    {
                        reloadable.SourceFile = path;
                    }
                    image.Load(texture);
                }
            }
        }

        /// <summary>
        /// Same steps as the SpriteImage overload, but for SpriteImageComponent.
        /// </summary>
        public static void StaticLoad(SpriteImageComponent image, string name)
        {
            if (image == null)
            {
                throw new ArgumentException("Parameter \"image\" is invalid");
            }

            var folder = PlatformFacade.Folders.CacheFolder;
            var path = Path.Combine(folder, name + ".png");
            using (var stream = PlatformFacade.Storage.OpenRead(path))
            {
                var texture = PlatformFacade.ResourceBundle.LoadPngTexture(stream);
                var reloadable = texture as IReloadableResource;
                if (reloadable != null)
                {
                    reloadable.SourceFile = path;
                }
                image.Load(texture);
            }
        }
    }
}
