/*
 * Gives an entity a render component that can be read and replaced.
 */
using RenriNex.Platform.RenderingSystem;

namespace RenriNex.Engine.Graphics
{
    public interface IRenderSystemEntity
    {
        IRenderComponent RenderComponent { get; set; }
    }
}
