/*
 * Frame type for FrameAnimation, whose sprite frame is picked by time from the resource, so its
 * update hook does nothing.
 */
namespace RenriNex.Objects.Models.Components.Animations
{
    using RenriNex.Core;
    using RenriNex.Objects.Models.Entities;

    [GenerateBooster]
    public partial class FrameAnimationFrame : BasicAnimationFrame<SpriteItem>
    {
        public override void OnUpdate(SpriteItem source)
        {
        }
    }
}
