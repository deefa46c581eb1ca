/*
 * A rectangle object that shows a device camera's live preview or a captured photo, fitted into
 * its rectangle by cropping texture coordinates. Size, vertices, collider and canvas drawing are
 * delegated to a RectangleController. The preview state (_front, _preview, _photo, _photo1)
 * decides which textures Updated picks. Updated builds a four-vertex quad and its bounds into the
 * write side of a double buffer, while ImmediateRender, GetBounds and ZOrder read from the
 * buffer's read side. When both chosen textures share one render texture, a plain sprite is drawn;
 * otherwise a camera sprite that takes two textures is used.
 */
#region

using System;
using System.Threading.Tasks;
using RenriNex.Core;
using RenriNex.Core.Patterns;
using RenriNex.DeviceCamera;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Engine.Graphics.RenderNodes;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;

#endregion

namespace RenriNex.Objects.Models.Entities.CustomObjects
{
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable RedundantOverridenMember
    [GenerateBooster]
    public class DeviceCameraPreview : ImmediateRenderItem, IEditableVertices, IRectangle, ICanvasUpdater
    {
        /// <summary>
        /// Public, mutable corner fields; the defaults give a 100 by 100 rectangle centred on the
        /// local origin, and the LeftTopX/Y setters write straight into this vector.
        /// </summary>
        public Vector LeftTop = new Vector(-50, -50);

        public Vector RightBottom = new Vector(50, 50);

        // ReSharper restore RedundantOverridenMember
        // ReSharper enable once UnusedMember.Global
        private Collider _collider;
        /// <summary>
        /// Created in every constructor with this object as owner; Width, Height, bounds, collider,
        /// vertices and canvas rendering all forward to it.
        /// </summary>
        private readonly RectangleController _controller;

        /// <summary>
        /// _front picks the preferred camera, and _preview is true from StartPreview until
        /// StopPreview or a finished MakePhoto. _photo and _photo1 hold still textures that take
        /// priority over the live preview textures.
        /// </summary>
        private bool _front;
        private bool _preview;
        private ITextureImage _photo;
        private ITextureImage _photo1;


        [BranoniaPropertyIgnore]
        [BranoniaCategory("Rectangle")]
        [BranoniaDescription("Width description")]
        [BranoniaDisplayName("Width")]
        [BranoniaBrowsable(true)]
        public float Width
        {
            // Width and Height also feed the aspect-ratio crop in Updated.
            get { return _controller.Width; }
            set { _controller.Width = value; }
        }

        [BranoniaPropertyIgnore]
        [BranoniaCategory("Rectangle")]
        [BranoniaDescription("Height description")]
        [BranoniaDisplayName("Height")]
        [BranoniaBrowsable(true)]
        public float Height
        {
            get { return _controller.Height; }
            set { _controller.Height = value; }
        }

        public override Bounds GetSelfBounds()
        {
            return _controller.GetBounds();
        }

        public void FillCollider(CompoundCollider collider)
        {
            _controller.FillCollider(collider);
        }

        public Vector[] GetVertexes()
        {
            return _controller.GetVertexes();
        }

        public void SetVertexes(Vector[] value)
        {
            _controller.SetVertexes(value);
        }

        [BranoniaPropertyIgnore]
        [BranoniaBrowsable(false)]
        public Canvas Canvas { get; set; }


        public void CanvasRender()
        {
            _controller.CanvasRender(Canvas);
        }

        #region -------------------------- IRectangle ---------------------

        [BranoniaDescription("LeftTop description")]
        [BranoniaDisplayName("LeftTop")]
        [BranoniaCategory("Rectangle")]
        Vector IRectangle.LeftTop
        {
            get { return LeftTop; }
            set { LeftTop = value; }
        }

        [BranoniaDescription("RightBottom description")]
        [BranoniaDisplayName("RightBottom")]
        [BranoniaCategory("Rectangle")]
        Vector IRectangle.RightBottom
        {
            get { return RightBottom; }
            set { RightBottom = value; }
        }

        [BranoniaBrowsable(false)]
        public VisualObject Source
        {
            get { return this; }
        }

        [BranoniaDescription("LeftTopX description")]
        [BranoniaDisplayName("LeftTopX")]
        [BranoniaCategory("Rectangle")]
        public float LeftTopX
        {
            get { return LeftTop.x; }
            set { LeftTop.x = value; }
        }

        [BranoniaDescription("LeftTopY description")]
        [BranoniaDisplayName("LeftTopY")]
        [BranoniaCategory("Rectangle")]
        public float LeftTopY
        {
            get { return LeftTop.y; }
            set { LeftTop.y = value; }
        }

        [BranoniaDescription("RightBottomX description")]
        [BranoniaDisplayName("RightBottomX")]
        [BranoniaCategory("Rectangle")]
        public float RightBottomX
        {
            get { return RightBottom.x; }
            set { RightBottom.x = value; }
        }

        [BranoniaDescription("RightBottomY description")]
        [BranoniaDisplayName("RightBottomY")]
        [BranoniaCategory("Rectangle")]
        public float RightBottomY
        {
            get { return RightBottom.y; }
            set { RightBottom.y = value; }
        }

        #endregion



        /// <summary>
        /// Updated fills the Write side; ImmediateRender, GetBounds and ZOrder only ever read the
        /// Read side.
        /// </summary>
        private DoubleBuffer<CameraSpriteNode> _renderNode = new DoubleBuffer<CameraSpriteNode>();


        public DeviceCameraPreview()
        {
            _controller = new RectangleController(this);
        }

        public DeviceCameraPreview(Layer layer, string name) : base(layer, name)
        {
            _controller = new RectangleController(this);
        }

        /// <summary>
        /// Chains to the (layer, name) constructor so the controller exists before Transform is
        /// assigned.
        /// </summary>
        public DeviceCameraPreview(Layer layer, string name, ObjectTransform transform) : this(layer, name)
        {
            Transform = transform;
        }

        public override void Load()
        {
            base.Load();
            // Registers with the scene so Update is called every frame.
            Scene.AddUpdateObject(this);
        }

        public override void Update(float time)
        {
            // In play mode this raises the transform-changed notification every frame, even when
            // the object has not moved.
            if (Package.PlayMode) RiseTransformChanged();

            base.Update(time);
        }

        protected override Collider GetCollider()
        {
            return _collider;
        }

        protected override void UpdateCollider()
        {
            // A fresh collider replaces the previous one each time, then the controller fills it
            // with the rectangle's shape.
            var collider = new CompoundCollider();
            _collider = collider;
            FillCollider(collider);
        }

        [BranoniaBrowsable(false)]
        public ICamera CurrentCamera
        {
            get
            {
                // Fallback order: the preferred camera, then front, then back. The result is null
                // only when both are missing.
                var c = _front ? CameraFacade.Instance.FrontCamera : CameraFacade.Instance.BackCamera;
                return c ?? CameraFacade.Instance.FrontCamera ?? CameraFacade.Instance.BackCamera;
            }
        }

        public void SelectCamera(bool front)
        {
            // Re-selecting the same side does nothing. A running preview is restarted on the new
            // camera; a stopped one stays stopped.
            if (front == _front) return;
            _front = front;
            if (_preview) StartPreview();
        }


        public void SwapCameras()
        {
            // Unlike SelectCamera, this always flips the side and restarts only if a preview is
            // running.
            _front = !_front;
            if (_preview) StartPreview();
        }

        public void StartPreview()
        {
            // Clearing both photos lets the live preview textures win in GetTexture and
            // GetCameraStreamTexture. StopAll runs before the chosen camera starts, so only one
            // camera previews at a time.
            _preview = true;
            _photo = null;
            _photo1 = null;
            CameraFacade.Instance.CameraControler.StopAll();
            CurrentCamera?.StartPreview();
        }

        public override void Reset(bool lite)
        {
            base.Reset(lite);

            _photo = null;
            _photo1 = null;
        }

        public void StopPreview()
        {
            _preview = false;
            // Only _photo is captured here, from the camera's PhotoTexture; _photo1 keeps its
            // earlier value.
            if (CurrentCamera != null) _photo = CurrentCamera.PhotoTexture;
            CameraFacade.Instance.CameraControler.StopAll();
        }

        public async Task MakePhoto()
        {
            // Returns without a photo when no preview is running or no camera exists.
            if (!_preview || CurrentCamera == null) return;
            await CurrentCamera.TakePhotoAsynk();
            // After the capture, both photo textures are kept and the preview flag drops, but the
            // camera itself is not stopped here.
            _photo = CurrentCamera.PhotoTexture;
            _photo1 = CurrentCamera.PhotoTexture1;
            _preview = false;
        }

        private Texture GetTexture()
        {
            // Precedence: stored photo, then the live preview, then a transparent texture in play
            // mode. Outside play mode the result is null, and Updated then skips the crop.
            if (_photo != null) return new Texture(_photo);

            var camera = CurrentCamera;
            if (camera != null && camera.PreviewTexture != null)
                return new Texture(camera.PreviewTexture);

            if (Package.PlayMode)
                return new Texture(PlatformFacade.TransparentTexture);

            return null;
        }

        private Texture GetCameraStreamTexture()
        {
            // Same precedence as GetTexture, but it uses the second texture channel (_photo1,
            // PreviewTexture1).
            if (_photo1 != null) return new Texture(_photo1);

            var camera = CurrentCamera;
            if (camera != null && camera.PreviewTexture1 != null)
                return new Texture(camera.PreviewTexture1);

            if (Package.PlayMode) return new Texture(PlatformFacade.TransparentTexture);

            return null;
        }

        public override void ImmediateRender(CameraBase camera, IAbstractRenderer batchRenderer)
        {
            var renderNode = _renderNode.Read();

            // This condition matches the branch in Updated, so the sprite drawn here is the one
            // that Updated filled. Any null texture in the camera-sprite path is replaced by the
            // transparent texture.
            if (renderNode.Texture != null && renderNode.CameraTexture != null && renderNode.Texture.RenderTexture == renderNode.CameraTexture.RenderTexture)
            {
                batchRenderer.RenderSprite(renderNode.RenderSprite,
                    renderNode.Texture == null ? PlatformFacade.TransparentTexture : renderNode.Texture.RenderTexture);
            } else
            {
                batchRenderer.RenderCameraSprite(renderNode.Sprite,
                renderNode.Texture == null ? PlatformFacade.TransparentTexture : renderNode.Texture.RenderTexture,
                renderNode.CameraTexture == null ? PlatformFacade.TransparentTexture : renderNode.CameraTexture.RenderTexture);
            }
        }

        public override Bounds GetBounds()
        {
            // These bounds are the ones Updated last computed from the transformed quad, not the
            // controller's local bounds.
            return _renderNode.Read().Bounds;
        }


        [BranoniaBrowsable(false)]
        public override float ZOrder
        {
            // Depth comes from the lowest z of the quad's bounds.
            get { return _renderNode.Read().Bounds.Min.z; }
        }

        public override void Updated(UpdatedArgs e)
        {
            // Both textures are chosen again on every update, so a new preview frame or photo
            // takes effect here.
            var cl = GetFullColor();
            var data = _renderNode.Write();
            var bounds = data.Bounds;
            data.Texture = GetTexture();
            data.CameraTexture = GetCameraStreamTexture();
            var lt = new Vector(LeftTopX, LeftTopY);
            var lb = new Vector(LeftTopX, RightBottomY);
            var rt = new Vector(RightBottomX, LeftTopY);
            var rb = new Vector(RightBottomX, RightBottomY);
            float ux = 0;
            float uy = 0;
            float ux1 = 1;
            float uy1 = 1;

            if (data.Texture != null)
            {
                // The crop keeps the texture's aspect ratio inside the rectangle. For example, a
                // 200x100 rectangle gives destRatio 2 and a 640x480 texture gives sourceRatio
                // about 1.333. That takes the else branch: u ≈ 0.667 and r1 ≈ 0.333, so v runs
                // from about 0.167 to 0.833, trimming the top and bottom. A source wider than the
                // rectangle trims left and right instead.
                var destRatio = Width/Height;
                var sourceRatio = data.Texture.Width/data.Texture.Height;
                if (sourceRatio > destRatio)
                {
                    var u = destRatio/sourceRatio;
                    var r1 = 1 - u;
                    ux += r1/2;
                    ux1 -= r1/2;
                }
                else
                {
                    var u = sourceRatio/destRatio;
                    var r1 = 1 - u;
                    uy += r1/2;
                    uy1 -= r1/2;
                }
            }

            var a0 = new Vector(ux, uy);
            var a1 = new Vector(ux, uy1);
            var a2 = new Vector(ux1, uy);
            var a3 = new Vector(ux1, uy1);
            // Each corner's UV is replaced by the opposite corner's UV, which turns the image by
            // 180 degrees. For example, a0 (ux,uy) becomes (ux1,uy1).
            if (CurrentCamera?.Rotate == true)
            {
                a0 = new Vector(ux1, uy1);
                a1 = new Vector(ux1, uy);
                a3 = new Vector(ux, uy);

                a2 = new Vector(ux, uy1);
            }

            // The local corners are multiplied by the full transform, so vertex positions and
            // bounds are in world space.
            var transform = GetFullTransform(true);
            if (data.Texture != null && data.CameraTexture != null && data.Texture.RenderTexture == data.CameraTexture.RenderTexture)
            {
                // Vertices go clockwise from left-top (lt, rt, rb, lb) and get UVs a0, a2, a3, a1,
                // so left-top maps to (ux,uy) when there is no rotation.
                data.RenderSprite.Points[0] = new RenderVertex(lt*transform, cl.Value, a0.x, a0.y);
                data.RenderSprite.Points[1] = new RenderVertex(rt*transform, cl.Value, a2.x, a2.y);
                data.RenderSprite.Points[2] = new RenderVertex(rb*transform, cl.Value, a3.x, a3.y);
                data.RenderSprite.Points[3] = new RenderVertex(lb*transform, cl.Value, a1.x, a1.y);

                // The bounds are cleared first, then grown to hold the four transformed corners.
                bounds.Clear();
                bounds.Test(data.RenderSprite.Points[0].Position);
                bounds.Test(data.RenderSprite.Points[1].Position);
                bounds.Test(data.RenderSprite.Points[2].Position);
                bounds.Test(data.RenderSprite.Points[3].Position);
            } else
            {
                // Same quad as the single-texture branch, written into the camera sprite that
                // ImmediateRender passes two textures with.
                data.Sprite.Points[0] = new RenderVertex(lt*transform, cl.Value, a0.x, a0.y);
                data.Sprite.Points[1] = new RenderVertex(rt*transform, cl.Value, a2.x, a2.y);
                data.Sprite.Points[2] = new RenderVertex(rb*transform, cl.Value, a3.x, a3.y);
                data.Sprite.Points[3] = new RenderVertex(lb*transform, cl.Value, a1.x, a1.y);

                bounds.Clear();
                bounds.Test(data.Sprite.Points[0].Position);
                bounds.Test(data.Sprite.Points[1].Position);
                bounds.Test(data.Sprite.Points[2].Position);
                bounds.Test(data.Sprite.Points[3].Position);
            }
        }
    }
}
