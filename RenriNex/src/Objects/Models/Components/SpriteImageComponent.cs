/*
 * Picks the image to show on a visual object from three sources: a texture passed in directly, a
 * camera rendered into an offscreen target, or the Image resource. GetImage builds the render
 * target lazily and caches it in fields that Unload later frees and clears, so these fields are
 * the state the two methods share. As a camera source it passes the assigned camera's enabled flag
 * and filter, plus a freshly built perspective camera, to the scene it registers with. The target
 * is registered only when GetImage runs while ActualScene is set.
 */
using System;
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Resources;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;

namespace RenriNex.Objects.Models.Components
{
    [GenerateBooster]
    public class SpriteImageComponent : ObjectComponent<VisualObject>, ILinksContainer, ICameraSource
    {
        /// <summary>
        /// Null means no target has been built yet, which is what makes GetImage create one.
        /// </summary>
        ResourceImageRenderTartget _imageRenderTartget;

        /// <summary>
        /// Unload leaves this in place, so once set it keeps overriding the camera and Image.
        /// </summary>
        ResourceImageDirectSource _imageDirectSource;

        IRenderTarget _renderTargetTexture;

        RenderTargetHolder _renderTargetHolder;

        /// <summary>
        /// Changing the camera does not rebuild a target already cached, so the old size stays
        /// until Unload clears it.
        /// </summary>
        [BranoniaDescription("RenderTarget description")]
        [BranoniaTypeEditor("CustomObject")]
        [BranoniaDisplayName("RenderTarget")]
        [BranoniaCategory("Resources")]
        [BranoniaBrowsable(true)]
        public Camera RenderTarget { get; set; }

        public override void Load(LoadArgs args)
        {
            // Only the Image texture is loaded here; a direct source or camera target is not.
            args.Content.LoadTexture(Scene, Image, true);
        }

        public override void Unload(IComponentsLoader content)
        {
            content.UnloadTexture(Image);

            // The render target and its cached image and holder are released, so a later GetImage
            // creates a new target.
            if (_renderTargetTexture != null)
            {
                content.UnloadRenderTarget(_renderTargetTexture);
                _renderTargetTexture = null;
                _renderTargetHolder = null;
                _imageRenderTartget = null;
            }
        }
        
        /// <summary>
        /// Each call replaces the previous direct source, and unlike SpriteImage no owner container
        /// is updated.
        /// </summary>
        public void Load(ITextureImage source)
        {
            _imageDirectSource = new ResourceImageDirectSource(source);
        }

        public ResourceImageDirectSource GetDirectSource()
        {
            return _imageDirectSource;
        }
        
        /// <summary>
        /// Priority is direct source, then camera render target, then Image. The target is created
        /// on first use and reused afterwards.
        /// </summary>
        public ResourceImage GetImage()
        {
            if (_imageDirectSource != null) return _imageDirectSource;

            if (RenderTarget != null)
            {
                if (_imageRenderTartget == null)
                {
                    // Unlike SpriteImage, the render target here matches the camera size exactly.
                    _renderTargetTexture = PlatformFacade.RenderFactory.CreateRenderTarget(
                        (int)RenderTarget.Width, (int) RenderTarget.Height);

                    _renderTargetHolder = new RenderTargetHolder
                    {
                        CameraSource = this,
                        RenderTarget = _renderTargetTexture
                    };
                    _imageRenderTartget = new ResourceImageRenderTartget(
                        _renderTargetTexture, (int) RenderTarget.Width,
                        (int) RenderTarget.Height);
                }

                // After the block above this holds whenever the cached image exists, since both
                // are set and cleared together.
                if (_renderTargetTexture != null)
                {
                    // Registration runs on every call so the scene keeps rendering this camera
                    // into the target.
                    if (ActualScene != null)
                        ActualScene.RegisterRenderTraget(_renderTargetHolder);

                    return _imageRenderTartget;
                }
            }

            // Reached with no direct source and no camera, and may be null when no Image is
            // assigned.
            return _image;
        }

        [BranoniaBrowsable(true)]
        [BranoniaUrl]
        [BranoniaDescription("Image description")]
        [BranoniaCategory("Resources")]
        [BranoniaDisplayName("Image")]
        public ResourceImage Image
        {
            get { return _image; }
            set
            {
                // Only the field is stored; a direct source or cached camera target still wins in
                // GetImage.
                _image = value;
            }
        }

        public IEnumerable<object> GetLinks()
        {
            // The owning object is the only link reported.
            return new[] { Object };
        }

        [BranoniaBrowsable(false)]
        public CameraBase Camera
        {
            get
            {
                // A new camera object is built on every read, so the scene should not expect the
                // same instance twice.
                return SceneManager.CreatePerspectiveCamera(RenderTarget, true);
            }
        }

        [BranoniaBrowsable(false)]
        public bool Enabled
        {
            get
            {
                // The target is rendered only while a camera is assigned and that camera is
                // enabled.
                return RenderTarget != null && RenderTarget.Enabled;
            }
        }

        [BranoniaBrowsable(false)]
        public List<object> Filter
        {
            get
            {
                if (RenderTarget != null)
                    return RenderTarget.GetFilter();

                // With no camera there is no filter, so null is returned rather than an empty
                // list.
                return null;
            }
        }

        public override Type[] GetSupportedClasses()
        {
            return new[]
            {
                typeof(Mesh2D),
                typeof(Sprite),
                typeof(Entities.CustomObjects.Gui.UIControl.UIButton),
                typeof(Entities.CustomObjects.Gui.GuiArea),
            };
        }

        private ResourceImage _image;
    }
}
