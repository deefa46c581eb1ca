/*
 * Particle starter that picks random frames from a frame-animation resource. Assigning the
 * resource recompiles at once, setting the starter's frame count and the emitter images built from
 * its frames. It also supplies the first frame's image as an override texture. Load loads every
 * frame texture and Unload unloads every frame texture.
 */
using RenriNex.Core;
using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics.Particles;
using RenriNex.Engine.Graphics.Particles.Starters;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Components.Common;
using RenriNex.Objects.Models.Components.ParticlesModifiers;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.Objects.Models.Components.ParticlesStarters
{
    [GenerateBooster]
    public class RandomizeAtlasStarter : ParticlesStarter<RandomFrameStarter>, ITextureOverrider
    {
        ResourceFrameAnimation _frameAnimation;
        EmitterImage[] _images;
        
        [BranoniaBrowsable(true)]

        [BranoniaDescription("FrameAnimation description")]

        [BranoniaDisplayName("FrameAnimation")]
        [BranoniaUrl]
        [BranoniaCategory("RandomizeAtlasStarter category")]
        public ResourceFrameAnimation FrameAnimation
        {
            get { return _frameAnimation; }
            set
            {
                _frameAnimation = value;
                // Assigning the resource updates the starter immediately rather than waiting for
                // the next Compile.
                ReCompile();
            }
        }

        /// <summary>
        /// Stops without changes when there is no resource or frame list, so the previous frame
        /// count and images stay in place.
        /// </summary>
        protected override void OnCompile()
        {
            if (ActualStarter == null)
                return;
            if (FrameAnimation == null)
                return;
            if (FrameAnimation.Frames == null)
                return;
            ActualStarter.FramesCount = FrameAnimation.Frames.Length;
            SetImages(ParticlesHelper.GetImagesFromFrameAnimation(FrameAnimation));
        }

        /// <summary>
        /// Returns the image of the first frame, or null when there is no resource or the frame
        /// list is empty.
        /// </summary>
        public ITextureSource OverrideTexture()
        {
            if (FrameAnimation != null)
            {
                if (FrameAnimation.Frames.Length == 0)
                    return null;
                return FrameAnimation.Frames[0].ResourceImage;
            }
            return null;
        }
        [BranoniaBrowsable(false)]
        public EmitterImage[] Images => _images;

        public void SetImages(EmitterImage[] value)
        {
            _images = value;
        }

        public override void Load(LoadArgs args)
        {
            if (FrameAnimation == null)
                return;
            foreach (var t in FrameAnimation.Frames)
            {
                args.Content.LoadTexture(Scene, t.Texture, true);
            }
        }

        public override void Unload(IComponentsLoader content)
        {
            if (FrameAnimation == null)
                return;
            foreach (var t in FrameAnimation.Frames)
            {
                content.UnloadTexture(t.Texture);
            }
        }
    }

}
