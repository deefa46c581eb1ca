/*
 * Scrolls a SpriteItem's tiled texture at a constant velocity along X and Y. The offsets are
 * computed from elapsed time rather than accumulated, and the near-unbounded duration keeps the
 * scroll running.
 */
using RenriNex.Core;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using System;

namespace RenriNex.Objects.Models.Components.Animations
{
    [GenerateBooster]
    public class TextureAnimation : BasicAnimationModel<VisualObject, TextureAnimationFrame>
    {
        [BranoniaDisplayName("VelocityX"), BranoniaCategory("TextureAnimation"), BranoniaDescription("VelocityX description"), BranoniaBrowsable(true)]
        public float VelocityX { get; set; }

        [BranoniaDisplayName("VelocityY"), BranoniaDescription("VelocityY description"), BranoniaCategory("TextureAnimation"), BranoniaBrowsable(true)]
        public float VelocityY { get; set; }

        [BranoniaBrowsable(false)]
        public override float OverrideDuration
        {
            get { return 1E+10f; }
        }

        public override bool OnInterpolateFrame(float time, TextureAnimationFrame alphaAnimationFrame, TextureAnimationFrame animationFrame, float fromK, float toK)
        {
            // Any animated object that is not a SpriteItem is left untouched, and the call returns
            // false.
            var item = AnimatedObject as SpriteItem;
            if (item == null) return false;

            // For example, a VelocityX of 0.5 at time 4 gives an X offset of 2, regardless of how
            // many calls came before.
            item.TilesOffsetX = VelocityX * time;
            item.TilesOffsetY = VelocityY * time;
            item.ApplyImage();
            return true;
        }

        public override Type[] GetSupportedClasses()
        {
            return new[] { typeof(SpriteItem) };
        }
    }
}
