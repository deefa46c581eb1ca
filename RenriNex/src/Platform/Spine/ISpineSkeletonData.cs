/*
 * Declares Spine skeleton data. It loads from atlas and json text with texture format, compression
 * and resource texture settings, or from in-memory PNG bytes, and can be unloaded. Animations,
 * skins and events are read by index alongside matching counts. It creates skeletons, state data
 * and dynamic skins, and GetErrorMessage returns error text.
 */
using System;
using RenriNex.Engine.Content;
using RenriNex.Mathematics;
using RenriNex.Platform.Resources;

namespace RenriNex.Platform.Spine
{
    public interface ISpineSkeletonData : IDisposable
    {
        void Load(string atlas, string json, string dir, TextureFormat format,
            TextureCmpressionQuality quality, float applyedCompression, IResourceTextures textures);

        void LoadPng(string atlas, string json, byte[] pngBytes);

        void Unload();

        ISpineAnimation GetSpineAnimation(int i);

        int SpineAnimationsCount { get; }

        ISpineSkin GetSpineSkin(int i);

        int SpineSkinsCount { get; }

        ISpineEvent GetSpineEvent(int i);

        int SpineEventsCount { get; }

        ISpineSkeleton CreateSkeleton(Matrix transform);

        ISpineAnimationStateData CreateStateData();

        ISpineSkin GetDefaultSkin();

        ISpineDynamicSkin CreateDynamicSkin(string name);

        string GetErrorMessage();
    }
}
