/*
 * Loads and unloads component assets. Sound effects and textures come from sources, with textures
 * loaded within a scene and filtering on by default. Streams open by file name. Each Load method
 * has an Unload counterpart, and render targets can also be unloaded.
 */
using System;
using System.IO;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Sound;
using RenriNex.Core;
using RenriNex.Engine.Content;
using RenriNex.Platform.Rendering;

namespace RenriNex.Objects.Models.Components
{
    public interface IComponentsLoader
    {
        SoundEffect LoadSoundEffect(IResourceSource source);

        Texture LoadTexture(BasicScene scene, ITextureSource source, Boolean useFilter = true);

        Stream OpenStream(String fileName);

        void UnloadSoundEffect(IResourceSource source);
        void UnloadTexture(ITextureSource source);
        void UnloadRenderTarget(IRenderTarget source);
    }    
}
