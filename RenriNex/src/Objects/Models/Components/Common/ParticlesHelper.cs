/*
 * Turns each frame of a frame animation into an EmitterImage holding the texture-coordinate
 * corners of that frame's image, keeping the frame order.
 */
using System.Linq;
using RenriNex.Engine.Graphics.Particles;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Resources;


namespace RenriNex.Objects.Models.Components.Common
{
    public static class ParticlesHelper
    {

        public static EmitterImage[] GetImagesFromFrameAnimation(ResourceFrameAnimation frameAnimation)
        {

            return frameAnimation.Frames.Select(f =>
            {
                var minU = f.ResourceImage.GetMinU();
                var minV = f.ResourceImage.GetMinV();
                var maxU = f.ResourceImage.GetMaxU();
                var maxV = f.ResourceImage.GetMaxV();
                // Top corners take minV and bottom corners take maxV, so the four corners trace
                // the image's U/V bounds.
                return new EmitterImage
                {
                    ImageLeftTop = new Vector(minU, minV),
                    ImageLeftBottom = new Vector(minU, maxV),
                    ImageRightBottom = new Vector(maxU, maxV),
                    ImageRightTop = new Vector(maxU, minV),
                };
            }
            ).ToArray();
        }


    }
}
