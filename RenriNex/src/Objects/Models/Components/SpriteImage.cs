/*
 * Supplies the image for its owning sprite-like object from one of three sources. In priority
 * order these are a texture handed in directly, an off-screen render target driven by a Camera,
 * and the Image resource. Each change of source calls Modify, which pushes the current image into
 * the owning container only when the container names this component in SpriteImage. The component
 * also acts as a camera source for rendering to a texture: Camera, Enabled and Filter all derive
 * from the assigned camera. Reading ImageInternal is what builds the render target and registers
 * it with the scene.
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
    public class SpriteImage : ObjectComponent<VisualObject>, ISpriteModifier, ICameraSource
    {
        /// <summary>
        /// Render-target state is built lazily in ImageInternal and released together in Unload.
        /// </summary>
        ResourceImageRenderTartget _imageRenderTartget;

        ResourceImageDirectSource _imageDirectSource;

        IRenderTarget _renderTargetTexture;

        RenderTargetHolder _renderTargetHolder;

        ResourceImage ISpriteModifier.Image => ImageInternal;

        [BranoniaTypeEditor("CustomObject")]
        [BranoniaDisplayName("RenderTarget")]
        [BranoniaCategory("Resources")]
        [BranoniaBrowsable(true)]
        [BranoniaDescription("RenderTarget description")]
        public Camera RenderTarget
        {
            get
            {
                return _renderTarget;
            }
            set
            {
                // A render target already built for an earlier camera is kept, because
                // ImageInternal builds one only while _imageRenderTartget is null.
                _renderTarget = value;
                if (Source is IResourceImageContainer)
                    Modify(Source as IResourceImageContainer);
            }
        }

        public override void Load(LoadArgs args)
        {
            // Only the Image resource goes through the content loader. A direct source or a render
            // target does not.
            args.Content.LoadTexture(Scene, Image, true);
        }

        public override void Unload(IComponentsLoader content)
        {
            content.UnloadTexture(Image);

            // Clearing the texture, wrapper and holder together lets the next read of
            // ImageInternal build a fresh render target.
            if (_renderTargetTexture != null)
            {
                content.UnloadRenderTarget(_renderTargetTexture);
                _renderTargetTexture = null;
                _imageRenderTartget = null;
                _renderTargetHolder = null;
            }
        }

        public void Load(ITextureImage source, float w, float h)
        {
            // Once this is set, ImageInternal returns it ahead of both the camera and the Image
            // resource.
            _imageDirectSource = new ResourceImageDirectSource(source, w, h);

            if (Source is IResourceImageContainer)
                Modify(Source as IResourceImageContainer);
        }

        public void Load(ITextureImage source)
        {
            _imageDirectSource = new ResourceImageDirectSource(source);

            if (Source is IResourceImageContainer)
                Modify(Source as IResourceImageContainer);
        }

        [BranoniaBrowsable(false)]
        [BranoniaUrl]
        public ResourceImage ImageInternal
        {
            get
            {
                if (_imageDirectSource != null) return _imageDirectSource;

                if (RenderTarget != null)
                {
                    if (_imageRenderTartget == null)
                    { 
                        // The texture is allocated at twice the camera size in each dimension,
                        // while the wrapper reports the camera size. A 640x360 camera gives a
                        // 1280x720 texture that is presented as 640x360.
                        const float k = 2f;

                        _renderTargetTexture = PlatformFacade.RenderFactory.CreateRenderTarget((int) (RenderTarget.Width*k), (int) (RenderTarget.Height*k));

                        _renderTargetHolder = new RenderTargetHolder
                            {
                                CameraSource = this,
                                RenderTarget = _renderTargetTexture
                            };

                        _imageRenderTartget = new ResourceImageRenderTartget(_renderTargetTexture, (int) RenderTarget.Width,
                                                                             (int) RenderTarget.Height);
                    }
                     
                    // The holder is registered with the current scene on every read that returns
                    // the render target.
                    if (_renderTargetTexture != null)
                    {
                        if (ActualScene != null)
                            ActualScene.RegisterRenderTraget(_renderTargetHolder);

                        return _imageRenderTartget;
                    }
                }

                return _image;
            }
        }

        [BranoniaCategory("Resources")]
        [BranoniaUrl]
        [BranoniaDisplayName("Image")]
        [BranoniaDescription("Image description")]
        [BranoniaBrowsable(true)]
        public ResourceImage Image
        {
            get { return _image; }
            set
            {
                _image = value;
                if (Source is IResourceImageContainer)
                    Modify(Source as IResourceImageContainer);
            }
        }

        /// <summary>
        /// Keeps the owner's link intact across a rename. If the owner pointed at the old name, it
        /// gets the current image and the new name, and a change notification follows.
        /// </summary>
        public override void OnNameChanging(string prevName, string newName)
        {
            var source = Object as IResourceImageContainer;

            if (source == null)
                return;

            if (source.SpriteImage == prevName)
            {
                source.Image = ImageInternal;
                source.SpriteImage = newName;
                Source.RiseChanged();
            }


        }

        /// <summary>
        /// Does nothing for a null item or for one whose SpriteImage names a different component.
        /// </summary>
        public void Modify(IResourceImageContainer item)
        {
            if (item == null)
                return;

            if (item.SpriteImage == Name)
            {
                item.Image = ImageInternal;
                Source.RiseChanged();
            }

        }

        public override IEnumerable<Resource> GetResources()
        {
            // Refreshes the stored image against the package before reporting it.
            Resource.Renew(ref _image, Package);
            return new Resource[] { Image };
        }

        public override Type[] GetSupportedClasses()
        {
            return new[]
                {
                  typeof(SpriteItem),
                  typeof(ParticlesEmitter),
                  typeof(Entities.CustomObjects.InteractiveCanvas),
                };
        }

        public override void OnRemoveResource(Resource resource)
        {
            // Going through the Image setter rather than the field also pushes the change to the
            // owner.
            if (resource == Image)
            {
                Image = null;
                return;
            }

            var r = Image;

            if (r != null)
            {
                var p = r.Parent;

                // An image that comes from the same file as the removed resource is cleared too.
                if (r.ResourceFile == resource.ResourceFile)
                    Image = null;
            }
        }

        public override void OnUpdateResource(Resource resource)
        {
            if (resource == Image)
            {
                // If the updated resource is not a ResourceImage, the cast yields null and the
                // image is cleared.
                Image = resource as ResourceImage;
                return;
            }

            var r = Image;

            if (r != null)
            {
                // For another resource from the same file, the current image is pushed to the
                // owner again.
                if (r.ResourceFile == resource.ResourceFile)
                    Modify(Source as IResourceImageContainer);
            }
        }

        public string GetName()
        {
            return Name;
        }

        [BranoniaBrowsable(false)]
        public CameraBase Camera
        {
            get
            {
                // Creates a new perspective camera from RenderTarget on each read.
                return SceneManager.CreatePerspectiveCamera(RenderTarget, true);
            }
        }

        [BranoniaBrowsable(false)]
        public bool Enabled
        {
            get {
                // False when no camera is assigned.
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

                return null;  
            }
        }

        Camera _renderTarget;

        ResourceImage _image;
    }
}
