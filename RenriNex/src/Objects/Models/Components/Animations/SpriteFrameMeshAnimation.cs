/*
 * Flipbook animation for a MeshSpriteItem. Each image in a resource folder is shown for
 * FrameDuration seconds, and the playing length is the image count times that duration. The
 * keyframes carry no data. OnInterpolateFrame maps the current time to an image index and puts
 * that image on the sprite. Load and Unload pass the folder's mesh images to the content loader.
 */
using System;
using System.Linq;
using RenriNex.Core;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Attributes;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Resources.Mesh;
using Newtonsoft.Json;

namespace RenriNex.Objects.Models.Components.Animations
{
    [GenerateBooster]
    public class SpriteFrameMeshAnimation : BasicAnimationModel<MeshSpriteItem, SpriteFrameMeshAnimationFrame>
    {
        private ResourceFolder _frameResourceFolder;


        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("SpriteFrameAnimationResources")]
        [BranoniaDescription("SpriteFrameAnimationResources description")]
        [BranoniaCategory("Resources")]
        public ResourceFolder FrameResourceFolder
        {
            get { return _frameResourceFolder; }
            // Assigning a folder resets to the first image and shows it at once.
            set
            {
                _frameResourceFolder =value;
                FrameIndex = 0;               
                ApplyFrame();
            }
        }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("FrameIndex")]
        [BranoniaDescription("FrameIndex description")]
        [BranoniaCategory("Resources")]
        public int FrameIndex
        { get; set; }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("Frame duration")]
        [BranoniaDescription("Frame duration description")]
        [BranoniaCategory("Resources")]
        public float FrameDuration
        { get; set; } = 0.04f;

        /// <summary>
        /// Null when there is no folder, when the index is past the end, or when the resource there
        /// is not a ResourceMeshImage.
        /// </summary>
        private ResourceMeshImage GetFrameResource()
        {
            if (FrameResourceFolder == null) { return null; }
            if (FrameIndex >= FrameResourceFolder.Resources.Count) return null;
            return FrameResourceFolder.Resources[FrameIndex] as ResourceMeshImage;
        }

        /// <summary>
        /// Shows the image at FrameIndex without involving time or frames.
        /// </summary>
        public void ApplyFrame()
        {
            if (AnimatedObject != null)
                AnimatedObject.Image = GetFrameResource();
        }

        public override void Load(LoadArgs args)
        {
            if (FrameResourceFolder != null)
            foreach (var r in FrameResourceFolder.Resources)
            {
                (r as ResourceMeshImage)?.Load(Scene, args.Content);
            }
        }

        public override void Unload(IComponentsLoader content)
        {
            if (FrameResourceFolder != null)
            foreach (var r in FrameResourceFolder.Resources)
            {
                if (r is ResourceMeshImage)
                {
                    content.UnloadTexture(r as ResourceMeshImage);
                }
            }         
        }

        [BranoniaBrowsable(false)]
        public override bool IsLazy { get { return Math.Abs(AnimatedObject.FrameId - ActualScene.FrameId) > 2; } }

        public override System.Collections.Generic.IEnumerable<Resource> GetResources()
        {
            // Null when no folder is set.
            return FrameResourceFolder?.Resources;
        }

        public override Type[] GetSupportedClasses()
        {
            return new[] { typeof(MeshSpriteItem) };
        }

        public override void OnRemoveResource(Resource resource)
        {
            // Only removal of the folder itself clears the link; removing a single image inside it
            // is not handled here.
            if (resource == _frameResourceFolder)
            {
                _frameResourceFolder = null;
            }   
                        
        }

        public override void OnUpdateResource(Resource resource)
        {
            var fr=resource as ResourceFolder;
            if (fr == null) return;
            if (resource == _frameResourceFolder)
            {
                _frameResourceFolder = fr;
            }                                    
        }

        [BranoniaBrowsable(false)]
        public override float OverrideDuration
        {
            get
            {
                if (_frameResourceFolder == null) return 0;
                return _frameResourceFolder.Resources.Count * FrameDuration;
            }
        }

        /// <summary>
        /// For example, with 10 images at 0.04 and time 0.5: Truncate(1.25) = 1, the remainder is
        /// 0.1, and 0.1 / 0.04 = 2.5 becomes index 2.
        /// </summary>
        private void FrameForTime(float time)
        {
            // Math.Truncate gives the number of whole cycles, and that many cycle lengths are
            // subtracted from the time.
            FrameIndex = (int)((time - Math.Truncate(time / OverrideDuration) * OverrideDuration) / FrameDuration);
            if (FrameIndex < 0) FrameIndex = 0;
        }

        /// <summary>
        /// Uses the raw time and ignores the weights. It returns false, so BasicAnimation raises no
        /// Change, and the sprite is told about its change through RiseTransformChanged instead.
        /// </summary>
        public override bool OnInterpolateFrame(float time, SpriteFrameMeshAnimationFrame from, SpriteFrameMeshAnimationFrame to, float fromK, float toK)
        {
            if (_frameResourceFolder != null)
            {
                FrameForTime(time);
                AnimatedObject.Image = GetFrameResource();
                AnimatedObject.RiseTransformChanged();
            }
            return false;
        }
    }

    [GenerateBooster]
    public class SpriteFrameMeshAnimationFrame : BasicAnimationFrame<MeshSpriteItem>
    {
        /// <summary>
        /// Frames capture nothing from the sprite, because the image comes from time alone.
        /// </summary>
        public override void OnUpdate(MeshSpriteItem source)
        {
            
        }
    }
}
