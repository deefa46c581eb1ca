/*
 * Pairs a resource value with an IResourceSource; empty subclasses fix the value type to textures,
 * sound effects or sound tracks.
 */
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Sound;
using RenriNex.Utilities;

namespace RenriNex.Engine.Content
{
    class ResourceContainer<T>
    {
        public IResourceSource Source;
        public T ResourceValue;
    }

    class TextureContainer : ResourceContainer<Texture>
    {
    }

    class SoundEffectContainer : ResourceContainer<SoundEffect>
    {
    }

    class SoundTrackContainer : ResourceContainer<SoundTrack>
    {
    }
}
