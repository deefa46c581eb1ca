/*
 * Declares a named, disposable texture set that loads textures, clears and updates, and brackets
 * atlas building with start and finish calls.
 */
using System;
using RenriNex.Platform.Rendering;

namespace RenriNex.Platform.Resources
{
    public interface IResourceTextures : IDisposable
    {
        string Name { get; }

        ITextureImage LoadTexture(LoadTextureArgs e);

        void Clear();

        void Update();

        void StartBuildAtals();

        void FinishBuildAtals();
    }
}
