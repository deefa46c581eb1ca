/*
 * Drives a particle frame-animation modifier from a frame-animation resource. Load and Unload
 * bring each frame's texture in and out through the content loader. OnCompile passes the frame
 * count to the engine modifier and stores emitter images built from the frames. OverrideTexture
 * offers the first frame's image in place of the emitter's texture.
 */
namespace RenriNex.Objects.Models.Components.ParticlesModifiers
{
   using RenriNex.Core;
   using RenriNex.Engine.Content;
   using RenriNex.Engine.Graphics.Particles;
   using RenriNex.Engine.Graphics.Particles.Modifiers;
   using RenriNex.Engine.StaticSerialization;
   using RenriNex.Objects.Models.Components.Common;
   using RenriNex.Objects.Models.Resources;

   [GenerateBooster]
   public class ParticlesFrameAnimationModifier : ParticlesModifier<FrameAnimationModifier>, ITextureOverrider
   {
      private ResourceFrameAnimation _frameAnimation;

      [BranoniaDescription("FrameAnimation description")]
      [BranoniaDisplayName("FrameAnimation")]
      [BranoniaBrowsable(true)]
      [BranoniaCategory("ParticlesFrameAnimationModifier category")]
      [BranoniaUrl]
      public ResourceFrameAnimation FrameAnimation
      {
         get
         {
            return this._frameAnimation;
         }
         set
         {
            this._frameAnimation = value;

            // ReCompile bypasses the once-only flag in Compile, so a new animation takes effect at
            // once. Setting null leaves the previous frame count and images in place, because
            // OnCompile returns early.
            this.ReCompile();
         }
      }

      public override void Load(LoadArgs args)
      {
         if (this.FrameAnimation == null)
         {
            return;
         }

         foreach (var frame in this.FrameAnimation.Frames)
         {
            // Textures are loaded for the owning scene. Unload releases the same frame textures,
            // so both calls need to see the same FrameAnimation.
            args.Content.LoadTexture(this.Scene, frame.Texture, true);
         }
      }

      public override void Unload(IComponentsLoader content)
      {
         if (this.FrameAnimation == null)
         {
            return;
         }

         foreach (var frame in this.FrameAnimation.Frames)
         {
            content.UnloadTexture(frame.Texture);
         }
      }

      private EmitterImage[] _images;

      protected override void OnCompile()
      {
         if (this.ActualModifier == null)
         {
            return;
         }

         if (this.FrameAnimation == null)
         {
            return;
         }

         if (this.FrameAnimation.Frames == null)
         {
            return;
         }

         this.ActualModifier.FramesCount = this.FrameAnimation.Frames.Length;

         this.SetImages(ParticlesHelper.GetImagesFromFrameAnimation(this.FrameAnimation));
      }

      public ITextureSource OverrideTexture()
      {
         if (this.FrameAnimation != null)
         {
            // An animation with no frames gives null, the same as having no animation at all.
            if (this.FrameAnimation.Frames.Length == 0)
            {
               return null;
            }

            return this.FrameAnimation.Frames[0].ResourceImage;
         }

         return null;
      }

      [BranoniaBrowsable(false)]
      public EmitterImage[] Images
      {
         get
         {
            return this._images;
         }
      }

      public void SetImages(EmitterImage[] value)
      {
         this._images = value;
      }
   }
}
