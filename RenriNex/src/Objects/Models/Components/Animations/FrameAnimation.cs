/*
 * Plays a sprite-sheet animation on a SpriteItem from a ResourceFrameAnimation, whose frames carry
 * a texture, offsets, quad size and a texture-space rectangle. On each interpolation step the
 * resource picks the frame index for the current time, and Modify copies that frame's image, quad
 * corners and texture coordinates onto the sprite. The textures of all frames are loaded and
 * unloaded together through the content loader. Setting the resource resets the index to zero and
 * applies that frame at once. Modify also serves the ISpriteModifier role.
 */
namespace RenriNex.Objects.Models.Components.Animations
{
    using System;
    using System.Collections.Generic;
    using RenriNex.Core;
    using RenriNex.Engine.StaticSerialization;
    using RenriNex.Mathematics;
    using MathF = RenriNex.Mathematics.MathF;
    using RenriNex.Objects.Models.Entities;
    using RenriNex.Objects.Models.Resources;
    using RenriNex.Platform;
    using RenriNex.Utilities;

    [GenerateBooster]
    public partial class FrameAnimation : BasicAnimationModel<SpriteItem, FrameAnimationFrame>, ISpriteModifier
    {
        private ResourceFrameAnimation _frameAnimationResource;
        private float _offsetX;
        private float _offsetY;
        /// <summary>
        /// Set only by HasOnePage; together with the platform's one-page setting it decides whether
        /// a step invalidates texture coordinates or raises a transform change.
        /// </summary>
        private bool _hasOnePage;

        [BranoniaBrowsable(false)]
        public override bool IsLazy
        {
            get
            {
                // True when the sprite's FrameId is more than 2 away from the scene's FrameId; for
                // example 10 against 13 is lazy, while 10 against 12 is not.
                return MathF.Abs(AnimatedObject.FrameId - ActualScene.FrameId) > 2;
            }
        }

        public override void Load(LoadArgs args)
        {
            // With no resource there are no textures to load; otherwise every frame's texture is
            // loaded for this component's scene.
            if (FrameAnimationResource == null)
                return;

            foreach (var item in FrameAnimationResource.Frames)
                args.Content.LoadTexture(this.Scene, item.Texture, true);
        }

        public override void Unload(IComponentsLoader content)
        {
            if (FrameAnimationResource == null)
                return;

            // Unloads the same set of textures that Load loaded, one per frame.
            foreach (var item in FrameAnimationResource.Frames)
                content.UnloadTexture(item.Texture);
        }

        [BranoniaDescription("FrameAnimationResource description")]
        [BranoniaCategory("Resources")]
        [BranoniaBrowsable]
        [BranoniaDisplayName("FrameAnimationResource")]
        [BranoniaUrl]
        public ResourceFrameAnimation FrameAnimationResource
        {
            get
            {
                return _frameAnimationResource;
            }

            set
            {
                _frameAnimationResource = value;
                // Resetting to 0 keeps an index from a longer resource from pointing past the new
                // frame list; Modify then returns early if there is no resource or no image.
                FrameIndex = 0;
                Modify(this.AnimatedObject);
            }
        }

        public override IEnumerable<Resource> GetResources()
        {
            // Without a Source there is no package to renew against, so the current resource is
            // listed as it is.
            if (Source == null)
                return new List<Resource>(base.GetResources())
                {
                    FrameAnimationResource
                };

            // Renew works on the field by ref, so the setter does not run and FrameIndex and the
            // sprite are left unchanged.
            Resource.Renew(ref _frameAnimationResource, Source.Package);

            return new List<Resource>(base.GetResources())
            {
                FrameAnimationResource
            };
        }

        public override Type[] GetSupportedClasses()
        {
            return new Type[] { typeof(SpriteItem) };
        }

        public override void OnRemoveResource(Resource resource)
        {
            // Goes through the setter, which resets FrameIndex; Modify then finds no image and
            // leaves the sprite as it is.
            if (resource == FrameAnimationResource)
                FrameAnimationResource = null;
        }

        public override void OnUpdateResource(Resource resource)
        {
            // Goes through the setter, so FrameIndex returns to 0; the as-cast stores null if the
            // resource is not a ResourceFrameAnimation.
            if (resource == FrameAnimationResource)
                FrameAnimationResource = resource as ResourceFrameAnimation;
        }

        [BranoniaBrowsable(false)]
        public override float OverrideDuration
        {
            get
            {
                // A missing resource reports a length of 0; otherwise the resource's own length
                // sets the duration.
                if (this.FrameAnimationResource == null)
                    return 0;

                return this.FrameAnimationResource.GetLength();
            }
        }

        [BranoniaBrowsable]
        [BranoniaDisplayName("FrameIndex")]
        [BranoniaDescription("FrameIndex description")]
        [BranoniaCategory("Resources")]
        public int FrameIndex
        {
            get;
            set;
        }

        [BranoniaDescription("OffsetX description")]
        [BranoniaDisplayName("OffsetX")]
        [BranoniaBrowsable]
        [BranoniaCategory("FrameAnimation")]
        public float OffsetX { get { return _offsetX; } set { _offsetX = value; var item = AnimatedObject; } }

        [BranoniaCategory("FrameAnimation")]
        [BranoniaDescription("OffsetY description")]
        [BranoniaDisplayName("OffsetY")]
        [BranoniaBrowsable]
        public float OffsetY { get { return _offsetY; } set { _offsetY = value; var item = AnimatedObject; } }


        /// <summary>
        /// Builds the quad from its left-top corner with y decreasing downward; x 2, y 5, sx 4, sy
        /// 3 gives LeftTop (2,5) and RightBottom (6,2).
        /// </summary>
        private void ApplySize(float x, float y, float sx, float sy)
        {
            AnimatedObject.LeftTop = new Vector(x, y);
            AnimatedObject.RightTop = new Vector(x + sx, y);
            AnimatedObject.LeftBottom = new Vector(x, y - sy);
            AnimatedObject.RightBottom = new Vector(x + sx, y - sy);
        }

        /// <summary>
        /// Unlike ApplySize, the bottom corners lie at y + sy; x 0.25, y 0, sx 0.25, sy 0.5 gives
        /// ImageRightBottom (0.5,0.5).
        /// </summary>
        private void ApplyTexture(float x, float y, float sx, float sy)
        {
            AnimatedObject.ImageLeftTop = new Vector(x, y);
            AnimatedObject.ImageRightTop = new Vector(x + sx, y);
            AnimatedObject.ImageLeftBottom = new Vector(x, y + sy);
            AnimatedObject.ImageRightBottom = new Vector(x + sx, y + sy);
        }

        /// <summary>
        /// Reapplies the current FrameIndex to the sprite and does nothing without a resource.
        /// </summary>
        public void ApplyFrame()
        {
            if (FrameAnimationResource == null)
                return;

            this.Modify(AnimatedObject);
        }

        /// <summary>
        /// Left empty: the frame shown follows time through the resource, not the selected frame.
        /// </summary>
        public override void OnSelectFrame(FrameAnimationFrame newSelection)
        {
        }

        public void HasOnePage(bool hasOnePage)
        {
            _hasOnePage = hasOnePage;
        }

        /// <summary>
        /// Ignores the from and to frames and the weights, because the resource alone maps time to
        /// a frame index. Every path returns false.
        /// </summary>
        public override bool OnInterpolateFrame(float time, FrameAnimationFrame from, FrameAnimationFrame to, float fromK, float toK)
        {
            if (FrameAnimationResource == null)
                return false;

            FrameIndex = this.FrameAnimationResource.GetFrameForTime(time);
            ApplyFrame();
            // The first else pairs with the inner if: without async updates, a sprite that has
            // sprites and runs one-page (by its flag or the platform's) only has its texture
            // coordinates invalidated, and every other case raises a transform change.
            if (!Settings.Default.AsyncUpdate)
                if (AnimatedObject.HasSprites() && (_hasOnePage || PlatformFacade.OnePageFrameAnimations))
                    AnimatedObject.InvalidateTextureCoords();
                else
                    AnimatedObject.RiseTransformChanged();
            else
                AnimatedObject.RiseTransformChanged();

            return false;
        }

        public string GetName()
        {
            return this.Name;
        }

        private FrameAnimationFrameResource GetFrameResource()
        {
            if (FrameAnimationResource == null)
                return null;

            // An index at or past the frame count gives null, so Image and Modify treat it as
            // nothing to show.
            if (FrameIndex >= FrameAnimationResource.Frames.Length)
                return null;

            return FrameAnimationResource.Frames[FrameIndex];
        }

        [BranoniaBrowsable(false)]
        [BranoniaUrl]
        public ResourceImage Image
        {
            get
            {
                // The current frame's texture, or null when there is no resource or the index is
                // out of range.
                var resource = GetFrameResource();

                if (resource == null)
                    return null;

                return resource.Texture;
            }
        }

        /// <summary>
        /// Returns early when the item is null or the current frame is missing. The image is set on
        /// the item, while the corners and texture coordinates are written to AnimatedObject.
        /// </summary>
        public void Modify(IResourceImageContainer item)
        {
            if (item == null)
                return;

            if (Image == null)
                return;

            var resource = GetFrameResource();
            item.Image = resource.ResourceImage;
            // The quad offset is the frame's offset plus the component offset; a frame OffsetX of
            // 3 with OffsetX 1 puts the left edge at 4.
            ApplySize(resource.OffsetX + OffsetX, resource.OffsetY + OffsetY, resource.FrameSizeX, resource.FrameSizeY);
            ApplyTexture(resource.PositionX, resource.PositionY, resource.SizeX, resource.SizeY);
        }
    }
}
