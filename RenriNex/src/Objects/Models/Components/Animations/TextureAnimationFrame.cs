/*
 * An empty keyframe type for texture scrolling, which uses only elapsed time.
 */
using RenriNex.Core;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.Objects.Models.Components.Animations
{
    [GenerateBooster]
    public class TextureAnimationFrame : BasicAnimationFrame<VisualObject>
    {
    }
}
