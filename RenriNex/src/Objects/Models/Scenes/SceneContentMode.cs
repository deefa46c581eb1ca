/*
 * Scene content flags; Default is Events | ScenesLinks, which is 3, and All adds Layers to make 7.
 */
using System;

namespace RenriNex.Objects.Models.Scenes
{
    [Flags]
    public enum SceneContentMode
    {
        None = 0,
        Events = (1 << 0),
        ScenesLinks = ((1 << 1)),
        Layers = ((1 << 2)),
        Default = Events | ScenesLinks,
        All = Events | ScenesLinks | Layers
    }
}
